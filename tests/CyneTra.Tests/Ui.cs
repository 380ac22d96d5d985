using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace CyneTra.Tests
{
    /// <summary>Reaches a form's private controls and handlers, and answers the dialogs it opens.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                {
                    return (T)field.GetValue(owner is Type ? null : owner);
                }
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            Type type = owner as Type ?? owner.GetType();
            return type.GetMethod(name, Any).Invoke(owner is Type ? null : owner, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs action; every modal form it opens is recorded (its type name, caption and text, with
        /// the texts of its controls) and closed with the next of the given answers (OK when none
        /// is left).
        /// </summary>
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            return Answer(action, null, answers);
        }

        /// <summary>As Answer, and hands each modal form to inspect before it is closed.</summary>
        public static List<string> Answer(Action action, Action<Form> inspect, params DialogResult[] answers)
        {
            List<string> seen = new List<string>();
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (form.Modal && form.Visible && !form.IsDisposed)
                    {
                        string text = form.GetType().Name + "|" + form.Text;
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            text += "|" + Get<string>(form, "msgbox_text");   // Mono draws the message itself
                        }
                        foreach (Control c in form.Controls)
                        {
                            text += "|" + c.Text;
                        }
                        seen.Add(text);
                        if (inspect != null)
                        {
                            inspect(form);
                        }
                        form.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
            {
                yield return form;
            }
        }
    }
}
