/*
 * Checks whether this installation holds a valid, unexpired activation code bound to this machine,
 * and keeps a day counter in a database to notice a clock that has been set back. Activation codes
 * are Base64 strings encrypted with AES under a password-derived key. ValidateKey decrypts a code
 * with the instance's product key and splits it into a product prefix, a day count and a machine
 * code, and it compares the machine code with one built from the processor id. CheckActivation
 * reads the stored code and encrypted day counter from the License table, sets DaysUsed, runs
 * ValidateKey, then shows an activation or extension dialog or writes the updated counter back.
 * IsLicenseValid is a static, read-only version of the date checks for a caller that supplies its
 * own key.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Text;
using System.Management;

namespace Activation {
    internal class LicenseValidator {

        /// <summary>
        /// Lookup for ToWords with 110 entries: indices 0–99 hold the words for those numbers, and
        /// indices 100–109 hold two-word forms for 0–9, used when a base-100 digit is not the most
        /// significant one.
        /// </summary>
        private static string[] NumberWords = {"zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen", "twenty", "twenty-one", "twenty-two", "twenty-three", "twenty-four", "twenty-five", "twenty-six", "twenty-seven", "twenty-eight", "twenty-nine", "thirty", "thirty-one", "thirty-two", "thirty-three", "thirty-four", "thirty-five", "thirty-six", "thirty-seven", "thirty-eight", "thirty-nine", "forty", "forty-one", "forty-two", "forty-three", "forty-four", "forty-five", "forty-six", "forty-seven", "forty-eight", "forty-nine", "fifty", "fifty-one", "fifty-two", "fifty-three", "fifty-four", "fifty-five", "fifty-six", "fifty-seven", "fifty-eight", "fifty-nine", "sixty", "sixty-one", "sixty-two", "sixty-three", "sixty-four", "sixty-five", "sixty-six", "sixty-seven", "sixty-eight", "sixty-nine", "seventy", "seventy-one", "seventy-two", "seventy-three", "seventy-four", "seventy-five", "seventy-six", "seventy-seven", "seventy-eight", "seventy-nine", "eighty", "eighty-one", "eighty-two", "eighty-three", "eighty-four", "eighty-five", "eighty-six", "eighty-seven", "eighty-eight", "eighty-nine", "ninety", "ninety-one", "ninety-two", "ninety-three", "ninety-four", "ninety-five", "ninety-six", "ninety-seven", "ninety-eight", "ninety-nine", "zero-zero", "zero-one", "zero-two", "zero-three", "zero-four", "zero-five", "zero-six", "zero-seven", "zero-eight", "zero-nine"};

        /// <summary>
        /// Shared by Encrypt and Decrypt as the PBKDF2 salt. Changing it makes every stored
        /// ciphertext and issued activation code fail to decrypt.
        /// </summary>
        private static byte[] Salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

        /// <summary>
        /// Set by ValidateKey to the fixed base date plus the day count carried in the code.
        /// CheckActivation first sets it to now as a default.
        /// </summary>
        public DateTime ExpiryDate;
        /// <summary>
        /// Set to true only on the lifetime path of ValidateKey; nothing shown resets it.
        /// </summary>
        public bool IsLifetime;
        /// <summary>
        /// Highest day count since the base date seen so far. CheckActivation loads it from the
        /// database before validation so ValidateKey can reject a clock earlier than that.
        /// </summary>
        public int DaysUsed;

        /// <summary>
        /// Stored validation value read by CheckActivation, which also passes it to ValidateKey as
        /// the expected product prefix.
        /// </summary>
        public string StoredCode = "";

        /// <summary>
        /// Password used by ValidateKey to decrypt activation codes; set once by the constructor.
        /// </summary>
        private string productKey;
        /// <summary>
        /// Wraps any failure from Decrypt (bad Base64, wrong key, bad padding) in one generic
        /// exception, so callers only need to catch and not tell the causes apart.
        /// </summary>
        private static string DecryptString(string a, string b) {
            try {
                return Decrypt(a, b);
            } catch {
                throw new Exception("Key_are_wrong_in_DecryptString");
            }
        }

        /// <summary>
        /// Writes the lowest 20 base-100 digits of a as words, least significant first, and joins
        /// them with no separator. Every digit except the last one (i = 19) that is below 10 uses
        /// the padded form. For a = 1205: pair 5 gives "zero-five", pair 12 gives "twelve", pairs 0
        /// give "zero-zero", and the final pair 0 gives "zero".
        /// </summary>
        private static string ToWords(System.Numerics.BigInteger a) {
            string b = "";
            for (int i = 0; i < 20; i++) {
                long pair = (long)(a % 100);
                a /= 100;
                if (pair < 10 && i < 19) {
                    b += NumberWords[100 + pair];
                } else {
                    b += NumberWords[pair];
                }
            }
            return b;
        }

        /// <summary>
        /// Builds the digits from the right end of a 64-char buffer by repeated division, then
        /// takes only the filled tail. For a = -255, b = 16: 255 % 16 = 15 gives 'f', 15 % 16 = 15
        /// gives 'f', and the sign is added back to give "-ff". Zero is returned directly because
        /// the loop would produce no digits.
        /// </summary>
        public static string ToRadixString(System.Numerics.BigInteger a, int b) {
            if (b < 2 || b > "0123456789abcdefghijklmnopqrstuvwxyz".Length) {
                throw new ArgumentException("Base_should_be_in_range_of_2..." + ("0123456789abcdefghijklmnopqrstuvwxyz".Length).ToString());
            }
            if (a == 0) {
                return "0";
            }
            int i = 63;
            System.Numerics.BigInteger n = a;
            if (n < 0) {
                n *= -1;
            }
            char[] charArray = new char[64];
            for (; n != 0; n /= (System.Numerics.BigInteger)b) {
                int c = (int)(n % b);
                charArray[i--] = "0123456789abcdefghijklmnopqrstuvwxyz"[c];
            }
            string s = new string(charArray, i + 1, 64 - i - 1);
            if (a < 0) {
                s = string.Concat("-", s);
            }
            return s;
        }

        /// <summary>
        /// Chain: strip every '0' from the processor id, parse it as hex, spell it with ToWords,
        /// parse that result as an integer, and format it in base 36. The result is right-padded
        /// with '0' to at least 25 chars, which is the length ValidateKey compares against.
        /// </summary>
        public static string GetMachineCode() {
            string s = ToRadixString(System.Numerics.BigInteger.Parse(ToWords(System.Numerics.BigInteger.Parse(GetProcessorId().Replace("0", ""), System.Globalization.NumberStyles.HexNumber))), 36);
            for (; s.Length < 25; s += "0") {
            }
            // Cached in LastMachineCode as a side effect, so other code can read the last computed
            // value without querying WMI again.
            LastMachineCode = s;
            return s;
        }

        /// <summary>
        /// Builds an identifier string from network adapter settings using WMI.
        /// </summary>
        public static string GetHardwareInfo() {
            string macAddress = "";
            string ipAddress = "";
            string ipSubnet = "";
            ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("select * from Win32_NetworkAdapterConfiguration");
            // Each adapter overwrites the three values, so the last adapter with a readable
            // property wins. A property that throws (for example a null value on ToString) is
            // skipped and keeps the earlier adapter's value.
            foreach (ManagementObject current in managementObjectSearcher.Get()) {
                try {
                    macAddress = current["MacAddress"].ToString();
                } catch {
                }
                try {
                    ipAddress = current["IPAddress"].ToString();
                } catch {
                }
                try {
                    ipSubnet = current["IPSubnet"].ToString();
                } catch {
                }
            }
            // When no adapter gave a MAC, falls back to the NetworkAddress value of one fixed
            // registry subkey under the network adapter class key.
            if (string.IsNullOrEmpty(macAddress) || string.IsNullOrEmpty(macAddress.Trim())) {
                try {
                    Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\0003");
                    if (registryKey != null) {
                        macAddress = (string)registryKey.GetValue("NetworkAddress");
                    }
                } catch {
                }
            }
            // Removes separators and every '0', so the same address gives the same text whatever
            // format it came in.
            macAddress = macAddress.Replace(":", "").Trim();
            macAddress = macAddress.Replace("/", "").Trim();
            macAddress = macAddress.Replace("{", "").Trim();
            macAddress = macAddress.Replace("}", "").Trim();
            macAddress = macAddress.Replace("-", "").Trim();
            macAddress = macAddress.Replace("0", "").Trim();
            // Joins the three parts with fixed digit separators.
            return macAddress + "77727" + ipAddress + "819" + ipSubnet;
        }
        /// <summary>
        /// Returns the processorID of the first processor WMI reports. Returns "0" if the query
        /// fails or reports no processors.
        /// </summary>
        private static string GetProcessorId() {
            try {
                ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("Select * From win32_processor");
                foreach (ManagementBaseObject managementObject in managementObjectSearcher.Get()) {
                    ManagementObject processor = (ManagementObject)managementObject;
                    return processor["processorID"].ToString();
                }
            } catch {
            }
            return "0";
        }

        /// <summary>
        /// AES-256 encryption with both key and IV taken from one PBKDF2 stream over the password
        /// and Salt: first 32 bytes for the key, then 16 bytes (the 128-bit block) for the IV.
        /// Because the IV depends only on the password, the same plaintext and password always give
        /// the same Base64 output.
        /// </summary>
        public static string Encrypt(string a, string b) {
            if (string.IsNullOrEmpty(a)) {
                throw new ArgumentNullException("plainText");
            }
            if (string.IsNullOrEmpty(b)) {
                throw new ArgumentNullException("key");
            }
            RijndaelManaged rijndaelManaged = null;
            try {
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(b, Salt);
                rijndaelManaged = new RijndaelManaged {
                    KeySize = 256
                };
                rijndaelManaged.Key = rfc2898DeriveBytes.GetBytes(rijndaelManaged.KeySize / 8);
                rijndaelManaged.IV = rfc2898DeriveBytes.GetBytes(rijndaelManaged.BlockSize / 8);
                ICryptoTransform transform = rijndaelManaged.CreateEncryptor(rijndaelManaged.Key, rijndaelManaged.IV);
                string result;
                using (MemoryStream memoryStream = new MemoryStream()) {
                    // Disposing the writer and CryptoStream before ToArray flushes the final
                    // padded block. Reading the memory stream inside these usings would return
                    // truncated ciphertext.
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write))
                    using (StreamWriter streamWriter = new StreamWriter(cryptoStream)) {
                        streamWriter.Write(a);
                    }
                    result = Convert.ToBase64String(memoryStream.ToArray());
                }
                return result;
            } finally {
                if (rijndaelManaged != null) {
                    rijndaelManaged.Clear();
                }
            }
        }

        /// <summary>
        /// Inverse of Encrypt. It must derive the key and IV in the same order from the same Salt.
        /// A non-Base64 input throws FormatException, and a wrong password usually fails on padding
        /// with a CryptographicException.
        /// </summary>
        public static string Decrypt(string a, string b) {
            if (string.IsNullOrEmpty(a)) {
                throw new ArgumentNullException("cipherText");
            }
            if (string.IsNullOrEmpty(b)) {
                throw new ArgumentNullException("key");
            }
            RijndaelManaged rijndaelManaged = null;
            string result;
            try {
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(b, Salt);
                rijndaelManaged = new RijndaelManaged {
                    KeySize = 256
                };
                rijndaelManaged.Key = rfc2898DeriveBytes.GetBytes(rijndaelManaged.KeySize / 8);
                rijndaelManaged.IV = rfc2898DeriveBytes.GetBytes(rijndaelManaged.BlockSize / 8);
                ICryptoTransform transform = rijndaelManaged.CreateDecryptor(rijndaelManaged.Key, rijndaelManaged.IV);
                using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(a)))
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Read))
                using (StreamReader streamReader = new StreamReader(cryptoStream)) {
                    result = streamReader.ReadToEnd();
                }
            } finally {
                if (rijndaelManaged != null) {
                    rijndaelManaged.Clear();
                }
            }
            // Normalises line endings to CRLF; on Windows, where Environment.NewLine is already
            // "\r\n", this changes nothing.
            result = result.Replace(Environment.NewLine, "\r\n");
            return result;
        }

        public LicenseValidator(string a) {
            productKey = a;
        }

        /// <summary>
        /// Checks activation code a against expected product prefix b. After decryption the
        /// plaintext must be exactly 37 chars: [0,7) product prefix, [7,12) a five-digit day count
        /// from the base date, and [12,37) the 25-char machine code. Each check runs only if the
        /// earlier one passed, so the first failure decides the status.
        /// </summary>
        public ActivationStatus ValidateKey(string a, string b) {
            string text;
            ActivationStatus result;
            if (a.Length != 64) {
                result = ActivationStatus.InvalidCode;
                return result;
            }
            // Codes use '-' in place of '+'. This puts the Base64 character back before
            // decrypting.
            a = a.Replace("-", "+");
            try {
                text = DecryptString(a, productKey);
            } catch {
                result = ActivationStatus.InvalidCode;
                return result;
            }
            if (text.Length != 37) {
                result = ActivationStatus.InvalidCode;
            } else {
                // The whole plaintext must use only the allowed character set, and its first 12
                // chars (prefix plus day count) must be digits, so the int.Parse below cannot
                // fail.
                if (!Regex.IsMatch(text, "^[0-9zern-oieta-ylehs,\\-\\ ]+$") || !Regex.IsMatch(text.Substring(0, 12), "^[0-9]+$")) {
                    result = ActivationStatus.InvalidCode;
                } else {
                    if (b != text.Substring(0, 7)) {
                        result = ActivationStatus.WrongProduct;
                    } else {
                        if (text.Substring(12) != GetMachineCode()) {
                            result = ActivationStatus.WrongMachine;
                        } else {
                            DateTime dateTime = new DateTime(2015, 1, 1);
                            TimeSpan timeSpan = new TimeSpan(DateTime.Now.Ticks);
                            int num = int.Parse(text.Substring(7, 5));
                            // This exact day count is treated as lifetime. It skips the clock and
                            // expiry checks and does not update DaysUsed.
                            if (num == 87654) {
                                ExpiryDate = dateTime.AddDays((double)num);
                                IsLifetime = true;
                                result = ActivationStatus.Valid;
                            } else {
                                // Whole days from the base date to now. Being lower than the
                                // stored DaysUsed means the clock has gone back since the last
                                // successful check.
                                int days = timeSpan.Subtract(new TimeSpan(dateTime.Ticks)).Days;
                                if (days < 0 || days < DaysUsed) {
                                    result = ActivationStatus.TimeTampered;
                                } else {
                                    // Only raised on this path. CheckActivation saves it after a
                                    // Valid result, so the counter only grows.
                                    DaysUsed = days;
                                    // Example: a day count of 365 puts expiry one year after the
                                    // base date, and any later run gives Expired.
                                    ExpiryDate = dateTime.AddDays((double)num);
                                    if (ExpiryDate < DateTime.Now) {
                                        result = ActivationStatus.Expired;
                                    } else {
                                        result = ActivationStatus.Valid;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Full startup check. It loads the stored code and counter, validates, and then shows the
        /// dialog that fits the result. It returns true only for Valid when the counter write-back
        /// also succeeds.
        /// </summary>
        public bool CheckActivation(OleDbConnection connection) {
            bool result;
            string text;
            string text2;
            string encryptedNumber;
            try {
                // The connection is opened and closed here and again in the Valid branch, so the
                // caller must pass it closed.
                connection.Open();
                OleDbCommand oleDbCommand = new OleDbCommand("SELECT IsActivated,IsExtended,DateOfActivation,ExtensionCode FROM License WHERE Id = 0", connection);
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                oleDbDataReader.Read();
                oleDbDataReader.Read();
                oleDbDataReader.Read();
                oleDbDataReader.Read();
                StoredCode = (text = oleDbDataReader["ModeOfValidation"].ToString());
                oleDbDataReader.Read();
                text2 = oleDbDataReader["ActivationCode"].ToString();
                oleDbDataReader.Read();
                encryptedNumber = oleDbDataReader["RemainTrial"].ToString();
                oleDbDataReader.Close();
                connection.Close();
            } catch (Exception ex) {
                connection.Close();
                EasyLock.MessageBoxFa.Show("Database_System_Fault\n" + ex.Message, "Database_Errorr", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                result = false;
                return result;
            }
            try {
                // The counter is stored encrypted under a fixed password. A value that will not
                // decrypt or is not an integer is reported as database corruption instead of being
                // read as zero.
                encryptedNumber = Decrypt(encryptedNumber, "mirenex");
                int num;
                if (!int.TryParse(encryptedNumber, out num)) {
                    throw new Exception();
                }
                DaysUsed = num;
            } catch {
                EasyLock.MessageBoxFa.Show("Database_File_Corruption_is_guilty", "Damaged_Database", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                result = false;
                return result;
            }
            EasyLock.ActivationForm activationDialog = new EasyLock.ActivationForm(EasyLock.ActivationType.Activation, this, connection);
            // With nothing stored yet, the result depends only on the activation dialog closing
            // with OK.
            if (text == "" || text2 == "") {
                return activationDialog.ShowDialog() == DialogResult.OK;
            }
            ExpiryDate = DateTime.Now;
            string text3 = "ActivationCode_is_wrong";
            string text4 = "Your_trial_period_is_over";
            string text5 = "Unknown_error";
            ActivationStatus status = this.ValidateKey(text2, text);
            switch (status) {
            case ActivationStatus.InvalidCode:
                EasyLock.MessageBoxFa.Show(text3, "Activation_error", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                // The dialog is shown so the user can enter a new code, but this call still
                // returns false whatever the dialog's result.
                activationDialog.ShowDialog();
                result = false;
                break;
            case ActivationStatus.WrongMachine:
            case ActivationStatus.WrongProduct:
                EasyLock.MessageBoxFa.Show(text3, "Activation_error", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                activationDialog.ShowDialog();
                result = false;
                break;
            // No dialog here: a clock set back cannot be fixed by entering a code.
            case ActivationStatus.TimeTampered:
                EasyLock.MessageBoxFa.Show(text4, "Your_trial_period_is_over", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                result = false;
                break;
            case ActivationStatus.Expired:
                // The extension dialog gets this instance and the connection, so it can work with
                // the same validator and database.
                EasyLock.ActivationForm extensionDialog = new EasyLock.ActivationForm(EasyLock.ActivationType.Extension, this, connection);
                EasyLock.MessageBoxFa.Show("Your_activation_has_expired.", "Activation_Expired", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Information);
                extensionDialog.ShowDialog();
                result = false;
                break;
            case ActivationStatus.Valid:
                try {
                    connection.Open();
                    // Saves the DaysUsed just raised by ValidateKey, so the next start's rollback
                    // check compares against today.
                    string value = Encrypt(DaysUsed.ToString(), "mirenex");
                    OleDbCommand oleDbCommand2 = new OleDbCommand("UPDATE License SET RemainTrial = @RemainTrial WHERE Id = 0", connection);
                    oleDbCommand2.Parameters.AddWithValue("@RemainTrial", value);
                    oleDbCommand2.ExecuteNonQuery();
                    connection.Close();
                    result = true;
                } catch {
                    connection.Close();
                    EasyLock.MessageBoxFa.Show("Action_could_not_be_performed_please_try_again", "Error", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Information);
                    result = false;
                }
                break;
            default:
                EasyLock.MessageBoxFa.Show(text5, "no_idea", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                result = false;
                break;
            }
            return result;
        }

        /// <summary>
        /// Static check for callers that have only a connection and a key. It repeats the date and
        /// rollback checks but does not compare the product prefix or machine code and does not
        /// write the counter back.
        /// </summary>
        public static bool IsLicenseValid(OleDbConnection connection, string key) {
            string text;
            string encryptedString;
            int daysUsed;
            try {
                connection.Open();
                OleDbCommand oleDbCommand = new OleDbCommand("SELECT ModeOfValidation,ActivationCode,ExtendCode,ExtensionCode FROM License WHERE Id = 0", connection);
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                oleDbDataReader.Read();
                text = oleDbDataReader["ActivationCode"].ToString();
                oleDbDataReader.Read();
                // Here the encrypted day counter is read from ExtensionCode, and its value is used
                // only for the rollback comparison below.
                encryptedString = oleDbDataReader["ExtensionCode"].ToString();
                oleDbDataReader.Close();
                connection.Close();
            } catch (Exception ex) {
                connection.Close();
                EasyLock.MessageBoxFa.Show("Database_System_Fault\n" + ex.Message, "Database_Errorr", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                return false;
            }
            try {
                encryptedString = Decrypt(encryptedString, "mirenex");
                int num;
                if (!int.TryParse(encryptedString, out num)) {
                    throw new Exception();
                }
                daysUsed = num;
            } catch {
                EasyLock.MessageBoxFa.Show("Database_File_Corruption_is_guilty", "Damaged_Database", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                return false;
            }
            if (text == "") {
                EasyLock.MessageBoxFa.Show("ActivationCode_is_invalid", "Activation_Error", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                return false;
            }
            // Same '-' to '+' restoration as ValidateKey, and it needs the same key that issued
            // the code.
            string text2 = text.Replace("-", "+");
            string text3 = "";
            try {
                text3 = DecryptString(text2, key);
            } catch {
                EasyLock.MessageBoxFa.Show("Product_key_does_not_match", "Wrong_installed", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                return false;
            }
            DateTime dateTime = new DateTime(2015, 1, 1);
            TimeSpan timeSpan = new TimeSpan(DateTime.Now.Ticks);
            // Takes the same [7,12) day-count field as ValidateKey, with the same lifetime value
            // and base date.
            int num2 = int.Parse(text3.Substring(7, 5));
            if (num2 == 87654) {
                return true;
            }
            int days = timeSpan.Subtract(new TimeSpan(dateTime.Ticks)).Days;
            if (days < 0 || days < daysUsed) {
                EasyLock.MessageBoxFa.Show("You_entered_your_eternal_mode_before", "Time_Tamper", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                return false;
            }
            if (dateTime.AddDays((double)num2) < DateTime.Now) {
                EasyLock.MessageBoxFa.Show("Your_trial_is_over", "Trial_Over", EasyLock.MessageBoxFaButtons.OK, EasyLock.MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Written by GetMachineCode each time it runs; empty until the first call.
        /// </summary>
        public static string LastMachineCode = "";

    }
}
