/*
 * Holds the main window's state fields and its disposal logic, as one part of a partial form class
 * built on MaterialSkin's MaterialForm.
 */
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using MaterialSkin;
using MaterialSkin.Controls;
using PopupControl;

namespace CyneTra
{
    public partial class FormMain : MaterialForm
    {
        private Layer[] layers;
        private ulong Matarak;
        private ulong KoleSahm;
        /// <summary>
        /// This is a PopupControl popup, kept separate from the standard toolTip1 of the designer.
        /// </summary>
        private Popup toolTip;
        private TooltipQues QuesTooltip;
        private MaterialSkinManager materialSkinManager;
        #region Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer, and a null
            // container is skipped.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            // The base call runs in every case, after the components.
            base.Dispose(disposing);
        }
        #endregion
    }
}
