/*
 * Builds a hardware fingerprint of the machine, records it in the local database, reports it to a
 * remote web service, and then checks the stored activation code against the machine. CheckHash
 * does all of this on a new thread. It may stop early when the current machine code and hardware
 * info both equal configured values. Otherwise it waits while RunningTask is set, reads three rows
 * from the local OleDb database, and hashes the system code with GenerateCode. It then hands the
 * result to UpdateServerState and finally runs ReactivationCheck. GenerateCode combines WMI query
 * results, each cleaned by NormalizeValue, with properties of the disk found by
 * GetSystemDiskDrive, and encrypts the combined string.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using ValdaLor.Controls;
using Activation;
using App.Database;

namespace ValdaLor.Code
{
    #pragma warning disable

    public class SystemHash
    {
        /// <summary>
        /// CheckHash's worker sleeps in 20 ms steps while this is true, so setting it holds off the
        /// database reads and everything after them until it is cleared.
        /// </summary>
        public static bool RunningTask = false;

        public static void CheckHash()
        {
            // The work runs on a new thread, so CheckHash returns at once and callers get no
            // result or exception from it. The thread is not marked as background, so it keeps the
            // process alive until it finishes.
            new Thread(() =>
            {
                if (LicenseValidator.LastMachineCode == Conf.Val(Spec.Adecazoy + 4))
                {
                    // Query starts with a configured value and is then overwritten by the hardware
                    // info, or by another configured value if GetHardwareInfo throws, so the
                    // comparison below always has a string to test.
                    string Query = Conf.Val(Spec.Aeeancaxo + 27);
                    try
                    {
                        Query = LicenseValidator.GetHardwareInfo();
                    }
                    catch
                    {
                        Query = Conf.Val(Spec.Aanaadnzel + 11);
                    }

                    if (Query == Conf.Val(Spec.Aanzaslaxa + 5))
                    {
                        // Returning here skips the wait, the database reads, the server update and
                        // the reactivation check entirely.
                        return;
                    }
                }
                while (RunningTask)
                {
                    Thread.Sleep(20);
                }

                Utils.OpenConnectionLocal();
                // The reader walks one result set row by row. The first row gives the system code,
                // the second the activation code, and the third both the salt list and the
                // activated flag.
                OleDbDataReader po = new OleDbCommand(Conf.Val(Spec.Aeetadeksa + 2), DatabaseHelper.LocalConnection).ExecuteReader();

                po.Read();
                string sys_code = po[Conf.Val(Spec.Aekardooce + 7)].ToString();

                po.Read();
                string act = po[Conf.Val(Spec.Aelelespol + 8)].ToString();

                po.Read();
                string saltCode = po[Conf.Val(Spec.Aekanshaama + 14)].ToString();

                // bool.Parse accepts only the text true or false, in any letter case; any other
                // text throws on this worker thread.
                bool Activated = bool.Parse(po[Conf.Val(Spec.Aeesalcaty + 23)].ToString());
                po.Close();
                // The reader and connection are closed here because UpdateServerState opens the
                // connection itself and does nothing if it finds it already open.
                DatabaseHelper.LocalConnection.Close();

                string hashCode = GenerateCode(sys_code);

                UpdateServerState(sys_code, hashCode, saltCode, Activated);

                ReactivationCheck(sys_code, act);
            }).Start();
        }

        /// <summary>
        /// Counter picks one of two web service endpoints; any value other than 1 or 2 makes no
        /// call and returns false.
        /// </summary>
        private static bool RegisterSystem(int Counter, string SysCode, string Salt)
        {
            bool Added = false;

            if (Counter == 1)
            {
                Added = (new EasyWS.ir.valdalor.product_system.SystemWebService().AddSystem(Conf.Val(Spec.Aayefadyox), SysCode, LicenseValidator.LastMachineCode, Salt));
            }
            else if (Counter == 2)
            {
                Added = (new EasyWS.ir.valdalors_system.SystemWebService().AddSystem(Conf.Val(Spec.Adaenznaso), SysCode, LicenseValidator.LastMachineCode, Salt));
            }

            // After a successful registration, the local activation data is cleared through
            // EmptyActivation, but only when this method opens the connection itself.
            if (Added)
            {
                try
                {
                    // If the connection is already open, the method reports success without
                    // clearing the local activation data.
                    if (DatabaseHelper.LocalConnection.State == System.Data.ConnectionState.Open)
                        return true;

                    DatabaseHelper.LocalConnection.Open();
                    DatabaseHelper.EmptyActivation(Conf.Val(Spec.Adezkarool + 3));
                    DatabaseHelper.LocalConnection.Close();

                }
                catch { }
            }
            return Added;
        }

        /// <summary>
        /// Salt holds previously recorded hashes separated by '#'. The new hash is added to the
        /// database when it is missing, and the system is registered when it is new or not yet
        /// activated.
        /// </summary>
        private static void UpdateServerState(string SysCode, string HashSysCode, string Salt, bool Activated)
        {
            string ActCode = Salt;

            string[] HashSignatures = Salt.Split('#');
            // AlreadyAct needs an exact match with one segment. For example, Salt "A#B" with hash
            // "B" gives true, and with hash "C" gives false.
            bool AlreadyAct = (from r in HashSignatures where r == HashSysCode select r).Any();

            if (!AlreadyAct)
            {
                // Returning here skips both the database update and the registration below.
                if (DatabaseHelper.LocalConnection.State == System.Data.ConnectionState.Open)
                    return;

                DatabaseHelper.LocalConnection.Open();
                try
                {
                    OleDbCommand cmd = new OleDbCommand(Conf.Val(Spec.Adendaaeon + 2), DatabaseHelper.LocalConnection);

                    if (Salt == "")
                    {
                        // With no earlier hashes, the stored list becomes just the new hash.
                        // Otherwise the hash is appended after a configured separator, so "A#B"
                        // and "C" become "A#B", then the separator, then "C".
                        ActCode = HashSysCode;
                    }
                    else
                    {
                        ActCode = Salt + Conf.Val(Spec.Abecaafay + 11) + HashSysCode;
                    }
                    cmd.Parameters.AddWithValue(Conf.Val(Spec.Adellaags + 5), ActCode);
                    cmd.ExecuteNonQuery();
                }
                catch { }
                
                DatabaseHelper.LocalConnection.Close();
                
            }

            // When the hash was already present, ActCode is still the unchanged Salt, and that
            // list is sent to the service.
            if (!Activated || !AlreadyAct)
            {
                try
                {
                    // Only an exception from the first endpoint leads to trying the second. A
                    // false return value is ignored and does not trigger the fallback.
                    RegisterSystem(1, SysCode, ActCode);
                }
                catch
                {
                    try
                    {
                        RegisterSystem(2, SysCode, ActCode);
                    }
                    catch
                    {

                    }
                }
            }

        }
        private static string GenerateCode(string IDCode)
        {
            StringBuilder SBuilder = new StringBuilder();
            // The fingerprint starts with the system code and the current machine code, each
            // followed by a configured separator.
            SBuilder.Append(IDCode + Conf.Val(Spec.Aandlooxze) + LicenseValidator.LastMachineCode + Conf.Val(Spec.Aabwooxwoo));

            // Each of the five query suffixes is joined to a configured prefix to form a WMI
            // query; _ArrONID at the same index lists the property names read from every object
            // that query returns.
            string[] _Query = new string[]{
            Conf.Val(Spec.Anaaxexwoe),
            Conf.Val(Spec.Adnxxoxdox),
            Conf.Val(Spec.Aaslukrzex),
            Conf.Val(Spec.Adnloodtza),
            Conf.Val(Spec.Acedantmot)};

            string[] _Data = new string[]{
            Conf.Val(Spec.Aawklokekw),
            Conf.Val(Spec.Aabxokssto),
            Conf.Val(Spec.Aaeoolnkaa),
            Conf.Val(Spec.Adnloodtzb),
            Conf.Val(Spec.Acedantmoa)};

            string[] _Table = new string[]{
            Conf.Val(Spec.Aawilconza),
            Conf.Val(Spec.Aakasesdes),
            Conf.Val(Spec.Aaxxemccec),
            Conf.Val(Spec.Adnloodtzc),
            Conf.Val(Spec.Aaslookekk),
            Conf.Val(Spec.Aakasesdel),
            Conf.Val(Spec.Aanzodceoo),
            Conf.Val(Spec.Adnloodtza),
            Conf.Val(Spec.Aawklokekw),
            Conf.Val(Spec.Adearaepon),
            Conf.Val(Spec.Aanaakteza),
            Conf.Val(Spec.Aalussenaa)};

            string[] _VBios = new string[]{
            Conf.Val(Spec.Aaxxemccea),
            Conf.Val(Spec.Aakasesdea),
            Conf.Val(Spec.Aeeycobleb),
            Conf.Val(Spec.Aaxxemcced),
            Conf.Val(Spec.Aabxokkstl),
            Conf.Val(Spec.Aaslookeky),
            Conf.Val(Spec.Abclooftaa)};

            string[] _Nic = new string[]{
            Conf.Val(Spec.Aaxxemcceb),
            Conf.Val(Spec.Aaedookdow),
            Conf.Val(Spec.Aanzodceet),
            Conf.Val(Spec.Aanxodceet),
            Conf.Val(Spec.Aabxokkstl),
            Conf.Val(Spec.Adnloodtzb)};

            string[] _W_BIOSID = new string[]{
            Conf.Val(Spec.Aeesalcaaa),
            Conf.Val(Spec.Aaelecfeot),
            Conf.Val(Spec.Aalawoksox),
            Conf.Val(Spec.Aakasesdeq),
            Conf.Val(Spec.Abalussxaa)};

            // _Size is kept out of _ArrONID; its property names are read only from the disk object
            // returned by GetSystemDiskDrive.
            string[] _Size = new string[]{
            Conf.Val(Spec.Adnloodtzd),
            Conf.Val(Spec.Aaslorlaoe),
            Conf.Val(Spec.Aakasesdei),
            Conf.Val(Spec.Adnloodtze),
            Conf.Val(Spec.Abalussxaa)};

            // The order here must match _Query, since query i reads the names in _ArrONID[i].
            // Reordering either array changes the fingerprint.
            string[][] _ArrONID = new string[5][];
            _ArrONID[0] = _Data;
            _ArrONID[1] = _Table;
            _ArrONID[2] = _VBios;
            _ArrONID[3] = _Nic;
            _ArrONID[4] = _W_BIOSID;

            for (int query_counter = 0; query_counter < _Query.Length; query_counter++)
            {
                string rQuery = _Query[query_counter];
                ManagementObjectSearcher MOSearcher = new ManagementObjectSearcher(Conf.Val(Spec.Aaoookaagg) + rQuery);

                if (MOSearcher.Get().Count > 0)
                {
                    foreach (ManagementObject rMo in MOSearcher.Get())
                    {
                        // A delimiter goes before every value except the first. If reading a
                        // property throws, its value is skipped but its delimiter stays, so later
                        // values keep their positions.
                        for (int data_counter = 0; data_counter < _ArrONID[query_counter].Length; data_counter++)
                        {
                            if (data_counter > 0)
                                SBuilder.Append(Conf.Val(Spec.Abcaukek));
                            try
                            {
                                SBuilder.Append(NormalizeValue(rMo[_ArrONID[query_counter][data_counter]]));
                            }
                            catch
                            {

                            }
                        }

                        // Each returned object's values end with a configured terminator, so two
                        // objects from one query stay distinguishable.
                        SBuilder.Append(Conf.Val(Spec.Aablpooxwo));
                    }
                }
                else
                {
                    // When a query returns nothing, one placeholder per property name minus one is
                    // written and no terminator follows. For example, the 12 names for query 1
                    // give 11 placeholders.
                    for (int data_counter = 1; data_counter < _ArrONID[query_counter].Length; data_counter++)
                    {
                        SBuilder.Append(Conf.Val(Spec.Abclooftac));
                    }
                }
            }

            // The disk values are appended only when a system disk was found, and no terminator
            // follows them.
            ManagementObject mo = GetSystemDiskDrive();
            if (mo != null)
            {
                for (int data_counter = 0; data_counter < _Size.Length; data_counter++)
                {
                    if (data_counter > 0)
                        SBuilder.Append(Conf.Val(Spec.Abcaukek));
                    try
                    {
                        SBuilder.Append(NormalizeValue(mo[_Size[data_counter]]));
                    }
                    catch
                    {

                    }
                }
            }

            // The assembled text is encrypted with a configured key, and the encrypted text is the
            // hash compared and stored by UpdateServerState.
            return LicenseValidator.Encrypt(SBuilder.ToString(), Conf.Val(Spec.Aapaaboceg));
        }

        /// <summary>
        /// A null value becomes an empty string. Every other value is converted to text, cleaned
        /// with a substring removal, a regex replacement and a trim, then mapped to a canonical
        /// form.
        /// </summary>
        private static string NormalizeValue(Object n_Object)
        {
            if (n_Object == null)
            {
                return "";
            }

            string Ret = n_Object.ToString();
            Ret = Ret.Replace(Conf.Val(Spec.Adnloodtzc), "");
            Ret = System.Text.RegularExpressions.Regex.Replace(Ret, Conf.Val(Spec.Aerekaloed), Conf.Val(Spec.Abxlawksoo));
            Ret = Ret.Trim();
            // The whole cleaned value is compared against known strings, ignoring letter case.
            // Several different inputs map to the same output, and the first matching branch wins.
            if (Ret.ToLower() == Conf.Val(Spec.Adnloodtze).ToLower())
            {
                return Conf.Val(Spec.Aacolcooxze);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Aaelecfeos).ToLower())
            {
                return Conf.Val(Spec.Aadxsocoo);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Aabaanelem).ToLower())
            {
                return Conf.Val(Spec.Aanaasalaa);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Aalbukooka).ToLower())
            {
                return Conf.Val(Spec.Aavorsexxo);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Aaedookdoz).ToLower())
            {
                return Conf.Val(Spec.Aanaasalaa);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Aeecoossab).ToLower())
            {
                return Conf.Val(Spec.Aaeoaaoono);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Adnloodtzb).ToLower())
            {
                return Conf.Val(Spec.Abscoosof);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Aeesalcaka).ToLower())
            {
                return Conf.Val(Spec.Abnkookoom);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Aakasesdet).ToLower())
            {
                return Conf.Val(Spec.Abscoosof);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Acedantmoc).ToLower())
            {
                return Conf.Val(Spec.Aanaasalaa);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Adnloodtzf).ToLower())
            {
                return Conf.Val(Spec.Aeesalcafy);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Acedantmor).ToLower())
            {
                return Conf.Val(Spec.Aalbukookh);
            }
            else if (Ret.ToLower() == Conf.Val(Spec.Aawklokeky).ToLower())
            {
                return Conf.Val(Spec.Abscoosof);
            }
            else if (Ret.ToLower().EndsWith(Conf.Val(Spec.Aeecoossam).ToLower()))
            {
                return Conf.Val(Spec.Aaeaafooak);
            }
            else if (Ret.ToLower().EndsWith(Conf.Val(Spec.Abnkookook).ToLower()))
            {
                return Conf.Val(Spec.Aabscooafk);
            }

            // If no branch matched, several configured substrings are removed in turn, with a trim
            // after each removal.
            Ret = Ret.Replace(Conf.Val(Spec.Adearaepoo), "").Trim();
            Ret = Ret.Replace(Conf.Val(Spec.Aaxxemcced), "").Trim();
            Ret = Ret.Replace(Conf.Val(Spec.Abnkookook), "").Trim();
            Ret = Ret.Replace(Conf.Val(Spec.Aaeoolnkaa), "").Trim();
            Ret = Ret.Replace(Conf.Val(Spec.Aakasesdem), "").Trim();

            return Ret;

        }
        /// <summary>
        /// Finds the disk that holds the Windows system directory by chaining three WMI queries. It
        /// returns null when nothing matches or any step throws.
        /// </summary>
        private static ManagementObject GetSystemDiskDrive()
        {
            try
            {
                // The first two characters of the system directory give the drive and colon, so
                // "C:\Windows\system32" gives "C:".
                String sysDrive = System.Environment.SystemDirectory.Substring(0, 2);
                using (ManagementObjectSearcher queryObj = new ManagementObjectSearcher(Conf.Val(Spec.Acnanaassaa)))
                {
                    foreach (ManagementObject mo in queryObj.Get())
                    {
                        String deviceID = mo[Conf.Val(Spec.Anaannxoea)].ToString();
                        deviceID = deviceID.Replace(Conf.Val(Spec.Abcaukek), Conf.Val(Spec.Abkeskukoa));

                        using (ManagementObjectSearcher queryObj2 = new ManagementObjectSearcher(Conf.Val(Spec.Acswokocoo) + deviceID + Conf.Val(Spec.Abcaukek)))
                        {
                            foreach (ManagementObject mo2 in queryObj2.Get())
                            {
                                String Antecedent = mo2[Conf.Val(Spec.Aelcoaffka)].ToString();
                                Antecedent = Antecedent.Replace(Conf.Val(Spec.Abcaukek), Conf.Val(Spec.Abkeskukod));

                                using (ManagementObjectSearcher queryObj3 = new ManagementObjectSearcher(@Conf.Val(Spec.Aanooffofa) + Antecedent + Conf.Val(Spec.Aelaccaamt)))
                                {
                                    foreach (ManagementObject mo3 in queryObj3.Get())
                                    {
                                        // The comparison ignores letter case; the outer object is
                                        // returned as soon as any third-level result names the
                                        // system drive.
                                        if (mo3[Conf.Val(Spec.Abututxaea)].ToString().ToUpper() == sysDrive.ToUpper())
                                        {
                                            return mo;
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Validates an activation code for the system code uCode. Every failed check shows a
        /// message and calls Application.Exit, and the outer catch swallows any exception.
        /// </summary>
        public static void ReactivationCheck(string uCode, string aCode)
        {
            string Ret = "";
            try
            {
                // The system code must be exactly 7 characters and the stored activation code
                // exactly 64.
                if (uCode.Length != 7)
                {
                    MessageBoxFa.Show(Conf.Val(Spec.Aekeszooka), Conf.Val(Spec.Adneralaxa), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }
                if (aCode.Length != 64)
                {
                    MessageBoxFa.Show(Conf.Val(Spec.Abkanydawox), Conf.Val(Spec.Aanoaenceq), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }

                // A configured substring is replaced before decryption with Spec.EncPass; a
                // decryption failure is reported as its own case.
                aCode = aCode.Replace(Conf.Val(Spec.Aekecaaete), Conf.Val(Spec.Aeesalcafz));

                try
                {
                    Ret = LicenseValidator.Decrypt(aCode, Spec.EncPass);
                }
                catch
                {
                    MessageBoxFa.Show(Conf.Val(Spec.Aawocfadee), Conf.Val(Spec.Aeetadeksd), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }

                // The decrypted text must be 37 characters: the first 12 are checked by a second
                // pattern, and the remaining 25 are compared with the machine code.
                if (Ret.Length != 37)
                {
                    MessageBoxFa.Show(Conf.Val(Spec.Aebktlunln), Conf.Val(Spec.Aexaallzza), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }
                if (!Regex.IsMatch(Ret, Conf.Val(Spec.Anaangaelq)) ||
                    !Regex.IsMatch(Ret.Substring(0, 12), Conf.Val(Spec.Acoaukakce)))
                {
                    MessageBoxFa.Show(Conf.Val(Spec.Abkaakarkea), Conf.Val(Spec.Aeesalcaug), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }

                // The first 7 decrypted characters must equal uCode. For example, uCode "1234567"
                // requires the text to start with "1234567".
                if (uCode != Ret.Substring(0, 7))
                {
                    MessageBoxFa.Show(Conf.Val(Spec.Abanaabowe), Conf.Val(Spec.Abuukkeoei), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }

                // Ret.Substring(12) takes characters 12 through 36, which must equal the code
                // returned now by GetMachineCode.
                if (Ret.Substring(12) != LicenseValidator.GetMachineCode())
                {
                    MessageBoxFa.Show(Conf.Val(Spec.Abecaafau), Conf.Val(Spec.Aacoakstxa), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Application.Exit();
                }


            }
            catch { }


        }

    }


}
