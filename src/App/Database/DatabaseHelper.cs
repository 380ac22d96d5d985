/*
 * Static helpers that build SQL text from table and column names, run it through OleDb on the
 * shared MainConnection or LocalConnection, and return existence flags, affected-row counts,
 * version checks or new ids. Some methods open and close MainConnection themselves through
 * Utils.OpenConnection. The KeepOpen variants and the raw Execute methods need an already open
 * connection and leave it open. Insert and update builders take a list of DBQueryField whose first
 * entry is the key column; every field is bound through AddParameters except non-null DateTime
 * values, which go inline as #...# literals. InitializeConnection may replace MainConnection with
 * one aimed at a server path, so methods called after it use that connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using ValdaLor.Controls;
using ValdaLor.Code;
using EasyLock;
namespace App.Database
{
    /// <summary>
    /// Holds only static members, including the two public connection fields that every query
    /// method shares.
    /// </summary>
    class DatabaseHelper
    {
        // --- Officials Functions ---
        #region Official
        public static DBField FindFieldBySubId(int a, DBField[] b)
        {
            // When no element matches, FirstOrDefault yields the default value of DBField; a null
            // array throws ArgumentNullException.
            return b.FirstOrDefault(item => item.SubID == a);
        }

        /// <summary>
        /// Linear scan returning the first matching position, so with SubIDs [4, 7, 7] and a = 7
        /// the result is 1.
        /// </summary>
        public static int IndexOfSubId(int a, DBField[] b)
        {
            for (int i = 0; i < b.Length; i++)
            {
                if (b[i].SubID == a) return i;
            }

            // -1 signals that no element carries the SubID, including for an empty array.
            return -1;
        }
        
        public static bool RecordExists(string table, string where, string NameField, string whereoffer, int id)
        {
            // The caller's whereoffer lands in the whereoffer2 slot, so it names the column that
            // the id exclusion compares against, not a value to match.
            return RecordExistsWithKey(table, where, NameField, null, null, whereoffer, id, false);
        }

        /// <summary>
        /// With LoadLocal true, MainConnection must already be open and is left open afterwards.
        /// </summary>
        public static bool RecordExistsKeepOpen(string table, string where, string NameField, string whereoffer, int id, bool LoadLocal)
        {
            return RecordExistsWithKey(table, where, NameField, null, null, whereoffer, id, LoadLocal);
        }

        public static bool RecordExistsByPair(string table, string where, string NameField, string whereNameField, string whereoffer, string whereoffer2, int id)
        {
            // Adds one extra equality clause, whereNameField = whereoffer, to the base match, with
            // the same id exclusion on whereoffer2.
            return RecordExistsCore(table, where, NameField, whereNameField, whereoffer, null, null, whereoffer2, id, false);
        }

        public static bool RecordExistsWithKey(string table, string where, string NameField, string whereNameField, string whereoffer, string whereoffer2, int id, bool LoadLocal)
        {
            return RecordExistsCore(table, where, NameField, whereNameField, whereoffer, null, null, whereoffer2, id, LoadLocal);
        }

        public static bool RecordExistsWithTwoKeys(string table, string where, string NameField, string whereNameField, string whereoffer, string whereDoc, string whereDoc2, string whereoffer2, int id)
        {
            return RecordExistsCore(table, where, NameField, whereNameField, whereoffer, whereDoc, whereDoc2, whereoffer2, id, false);
        }

        public static bool RecordExistsCore(string table, string where, string NameField, string whereNameField, string whereoffer, string whereDoc, string whereDoc2, string whereoffer2, int id, bool LoadLocal)
        {
            bool exists = false;
            string strSQL = "SELECT TOP 1 * FROM " + table + " WHERE " + where + "=@where";

            // The clause is added only when both the column and the value are non-null; the same
            // test at the parameter step keeps placeholders and parameters equal in number.
            if (whereNameField != null && whereoffer != null)
                strSQL += " AND " + whereNameField + "=@whereoffer";

            if (whereDoc != null && whereDoc2 != null)
                strSQL += " AND " + whereDoc + "=@whereDoc";

            // A negative id leaves out the exclusion so every matching row counts; an id of zero
            // or more is written into the text as a number and skips the row with that value.
            if (id >= 0)
                strSQL += " AND " + whereoffer2 + "<>" + id.ToString();

            // LoadLocal decides ownership of the connection: false opens it here and closes it at
            // the end, true relies on the caller.
            if (!LoadLocal) ValdaLor.Code.Utils.OpenConnection();

            OleDbCommand command = new OleDbCommand(strSQL, MainConnection);
            // OleDb binds parameters by position, not by name, so they are added in the same order
            // as @where, @whereoffer and @whereDoc appear in the text.
            command.Parameters.AddWithValue("@where", NameField);
            if (whereNameField != null && whereoffer != null)
                command.Parameters.AddWithValue("@whereoffer", whereoffer);
            if (whereDoc != null && whereDoc2 != null)
                command.Parameters.AddWithValue("@whereDoc", whereDoc2);

            OleDbDataReader reader = command.ExecuteReader();
            // HasRows is true as soon as one row matches; TOP 1 keeps the read to a single row.
            if (reader.HasRows) exists = true;
            reader.Close();

            if (!LoadLocal) MainConnection.Close();

            return exists;
        }

        public static bool RecordExistsAlt(string table, string where, string NameField, string whereNameField, string whereoffer, string whereoffer2, int id)
        {
            return RecordExistsAltCore(table, where, NameField, whereNameField, whereoffer, null, null, whereoffer2, id, false);
        }

        public static bool RecordExistsAltKeepOpen(string table, string where, string NameField, string whereNameField, string whereoffer, string whereoffer2, int id, bool LoadLocal)
        {
            return RecordExistsAltCore(table, where, NameField, whereNameField, whereoffer, null, null, whereoffer2, id, LoadLocal);
        }

        public static bool RecordExistsAltWithTwoKeys(string table, string where, string NameField, string whereNameField, string whereoffer, string whereDoc, string whereDoc2, string whereoffer2, int id)
        {
            return RecordExistsAltCore(table, where, NameField, whereNameField, whereoffer, whereDoc, whereDoc2, whereoffer2, id, false);
        }
        
        /// <summary>
        /// Builds the same query and follows the same open/close rule as RecordExistsCore, with the
        /// same argument meanings.
        /// </summary>
        public static bool RecordExistsAltCore(string table, string where, string NameField, string whereNameField, string whereoffer, string whereDoc, string whereDoc2, string whereoffer2, int id, bool LoadLocal)
        {
            bool exists = false;
            string strSQL = "SELECT TOP 1 * FROM " + table + " WHERE " + where + "=@where";

            if (whereNameField != null && whereoffer != null)
                strSQL += " AND " + whereNameField + "=@whereoffer";

            if (whereDoc != null && whereDoc2 != null)
                strSQL += " AND " + whereDoc + "=@whereDoc";

            if (id >= 0)
                strSQL += " AND " + whereoffer2 + "<>" + id.ToString();

            if (!LoadLocal) ValdaLor.Code.Utils.OpenConnection();

            OleDbCommand command = new OleDbCommand(strSQL, MainConnection);
            command.Parameters.AddWithValue("@where", NameField);
            if (whereNameField != null && whereoffer != null)
                command.Parameters.AddWithValue("@whereoffer", whereoffer);
            if (whereDoc != null && whereDoc2 != null)
                command.Parameters.AddWithValue("@whereDoc", whereDoc2);

            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows) exists = true;
            reader.Close();

            if (!LoadLocal) MainConnection.Close();

            return exists;
        }

        // --- DB SQL ---
        
        static void AddParameters(OleDbCommand command, DBQueryField queryField)
        {
            // A null or DBNull value becomes a DBNull parameter whatever the DataType, so the
            // placeholder still gets a value.
            if (queryField.Value == DBNull.Value || queryField.Value == null)
                command.Parameters.AddWithValue("@" + queryField.Name, DBNull.Value);
            else
            {
                // Each cast must match the boxed type exactly; for example a long boxed under
                // Integer throws InvalidCastException. Any DataType not listed, including
                // DateTime, adds no parameter when the value is non-null, which fits the insert
                // and update builders writing such dates inline.
                switch (queryField.DataType)
                {
                    case DBDataType.String:
                        command.Parameters.AddWithValue("@" + queryField.Name, (string)queryField.Value);
                        break;
                    case DBDataType.Integer:
                        command.Parameters.AddWithValue("@" + queryField.Name, (int)queryField.Value);
                        break;
                    case DBDataType.Double:
                        command.Parameters.AddWithValue("@" + queryField.Name, (double)queryField.Value);
                        break;
                    case DBDataType.Date:
                        command.Parameters.AddWithValue("@" + queryField.Name, (DateTime)queryField.Value);
                        break;
                    case DBDataType.Boolean:
                        command.Parameters.AddWithValue("@" + queryField.Name, (bool)queryField.Value);
                        break;
                }
            }
        }
        
        public static int InsertWithNextId(List<DBQueryField> queryFields, string table)
        {
            Utils.OpenConnection();
            // Takes the highest value of the first field, the key, to derive the next one; a
            // maximum of 41 gives 42.
            OleDbCommand command = new OleDbCommand("SELECT MAX(" + queryFields[0].Name + ") FROM " + table, MainConnection);
            int result = 1;
            try
            {
                // On an empty table MAX returns DBNull, the cast throws, and the catch keeps
                // result at 1, so the first row gets id 1.
                result = (int)command.ExecuteScalar() + 1;
            }
            catch
            {
            }
            // The computed id is written into the key field before insertion, so the caller's list
            // carries the new value afterwards.
            queryFields[0].Value = result;

            // InsertRecord does not open the connection itself; it runs on the one opened above,
            // which is closed only after the insert.
            InsertRecord(queryFields, table);

            MainConnection.Close();

            return result;
        }
        
        /// <summary>
        /// Needs MainConnection already open. Column and value lists are built with a leading ", "
        /// that Substring(2) strips, so an empty list throws ArgumentOutOfRangeException there.
        /// </summary>
        public static void InsertRecord(List<DBQueryField> queryFields, string table)
        {
            string names = "";
            string values = "";
            foreach (DBQueryField queryField in queryFields)
            {
                // Non-null DateTime values go into the text as #yyyy/MM/dd HH:mm:ss# literals,
                // while every other field, including a null DateTime, gets an @name placeholder.
                if (queryField.Value != DBNull.Value && queryField.Value != null && queryField.DataType == DBDataType.DateTime)
                {
                    names += ", " + queryField.Name;
                    values += ", #" + ((DateTime)queryField.Value).ToString("yyyy/MM/dd HH:mm:ss") + "#";
                }
                else
                {
                    names += ", " + queryField.Name;
                    values += ", @" + queryField.Name;
                }
            }

            OleDbCommand command = new OleDbCommand("INSERT INTO " + table + "(" + names.Substring(2) + ") VALUES (" + values.Substring(2) + ")", MainConnection);
            // Parameters are added in list order, which matches the placeholder order OleDb uses
            // to bind them.
            foreach (DBQueryField item in queryFields)
            {
                AddParameters(command, item);
            }
            command.ExecuteNonQuery();
        }
        
        public static int UpdateRecord(List<DBQueryField> queryFields, string table)
        {
            string names = "";
            for (int i = 1; i < queryFields.Count; i++)
            {
                if (queryFields[i].Value != DBNull.Value && queryFields[i].Value != null && queryFields[i].DataType == DBDataType.DateTime)
                {
                    names += ", " + queryFields[i].Name + "=#" + ((DateTime)queryFields[i].Value).ToString("yyyy/MM/dd HH:mm:ss") + "#";
                }
                else
                {
                    names += ", " + queryFields[i].Name + "=@" + queryFields[i].Name;
                }
            }
            string strSQL = "UPDATE " + table + " SET " + names.Substring(2) + " WHERE " + queryFields[0].Name + "=@" + queryFields[0].Name;
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(strSQL, MainConnection);
            for (int i = 1; i < queryFields.Count; i++)
            {
                AddParameters(command, queryFields[i]);
            }
            // The key parameter is added last because its placeholder is last in the text and
            // OleDb binds by position.
            AddParameters(command, queryFields[0]);
            int result = command.ExecuteNonQuery();
            MainConnection.Close();
            return result;
        }

        /// <summary>
        /// Same statement and parameter order as UpdateRecord, but the caller must open
        /// MainConnection beforehand and close it afterwards.
        /// </summary>
        public static int UpdateRecordKeepOpen(List<DBQueryField> queryFields, string table)
        {
            string names = "";
            for (int i = 1; i < queryFields.Count; i++)
            {
                if (queryFields[i].Value != DBNull.Value && queryFields[i].Value != null && queryFields[i].DataType == DBDataType.DateTime)
                {
                    names += ", " + queryFields[i].Name + "=#" + ((DateTime)queryFields[i].Value).ToString("yyyy/MM/dd HH:mm:ss") + "#";
                }
                else
                {
                    names += ", " + queryFields[i].Name + "=@" + queryFields[i].Name;
                }
            }
            OleDbCommand command = new OleDbCommand("UPDATE " + table + " SET " + names.Substring(2) + " WHERE " + queryFields[0].Name + "=@" + queryFields[0].Name, MainConnection);
            for (int i = 1; i < queryFields.Count; i++)
            {
                AddParameters(command, queryFields[i]);
            }
            AddParameters(command, queryFields[0]);
            return command.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Has no WHERE clause, so every row of the table gets the given values; the return value
        /// is the number of rows changed.
        /// </summary>
        public static int UpdateAllRecords(string table, List<DBQueryField> queryFields)
        {
            string names = "";
            foreach (DBQueryField queryField in queryFields)
            {
                names += ", " + queryField.Name + "=@" + queryField.Name;
            }
            string strSQL = "UPDATE " + table + " SET " + names.Substring(2);
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(strSQL, MainConnection);
            foreach (DBQueryField queryField in queryFields)
            {
                AddParameters(command, queryField);
            }
            int result = command.ExecuteNonQuery();
            MainConnection.Close();
            return result;
        }

        /// <summary>
        /// The raw Execute helpers neither open nor close their connection; the caller owns that.
        /// </summary>
        public static int ExecuteSql(string strSQL)
        {
            OleDbCommand command = new OleDbCommand(strSQL, MainConnection);
            return command.ExecuteNonQuery();
        }

        public static int ExecuteSqlLocal(string strSQL)
        {
            OleDbCommand command = new OleDbCommand(strSQL, LocalConnection);
            return command.ExecuteNonQuery();
        }

        public static object ExecuteScalarSql(string strSQL)
        {
            OleDbCommand command = new OleDbCommand(strSQL, MainConnection);
            return command.ExecuteScalar();
        }
        
        /// <summary>
        /// The strSQL argument is appended unchanged after the id condition, so it must begin with
        /// its own " AND ..." or be empty. Table "Docs", NameField "ClientID", id 12 and an empty
        /// strSQL give "SELECT COUNT(*) FROM Docs WHERE Docs.ClientID=12".
        /// </summary>
        public static bool HasMatchingRow(string table, string NameField, int id, string strSQL)
        {
            Utils.OpenConnection();
            int result = Convert.ToInt32(ExecuteScalarSql("SELECT COUNT(*) FROM " + table + " WHERE " + table + "." + NameField + "=" + id.ToString() + strSQL));
            MainConnection.Close();
            return result > 0;
        }

        // --- Conciliation Methods ---

        public static bool IsVersionOlder(string currentVersion, string backupVersion)
        {
            // Version parses dotted numbers and throws on malformed text; its parts compare
            // numerically, so "1.2" is older than "1.10".
            Version parsedVersionBackup = new Version(backupVersion);
            Version parsedVersionCurrent = new Version(currentVersion);
            // Returns true only when the current version is strictly lower than the backup's;
            // equal versions count as not older.
            if (parsedVersionCurrent.CompareTo(parsedVersionBackup) >= 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Needs an open MainConnection. It raises the stored version in Datos2 of the Csetup row
        /// with ID 6 to the assembly version only when the application is newer. Any exception,
        /// such as a DBNull value failing the string cast, yields false.
        /// </summary>
        public static bool TryUpdateVersionRecord()
        {
            try
            {
                Version parsedVersionBase = new Version((string)ExecuteScalarSql("SELECT Datos2 FROM Csetup WHERE ID=6"));
                Version parsedVersionApp = Assembly.GetExecutingAssembly().GetName().Version;

                if (parsedVersionApp.CompareTo(parsedVersionBase) > 0)
                {
                    ExecuteSql("UPDATE Csetup SET Datos2='" + parsedVersionApp.ToString() + "' WHERE ID=6");
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Compares the assembly version with Datos3 of Csetup row 6. Returns true when they are
        /// equal or when any exception occurs, and false when they differ.
        /// </summary>
        public static bool CheckVersionAndPrompt()
        {
            try
            {
                Utils.OpenConnection();
                Version parsedVersionBase = new Version((string)ExecuteScalarSql("SELECT Datos3 FROM Csetup WHERE ID=6"));
                Version parsedVersionApp = Assembly.GetExecutingAssembly().GetName().Version;

                if (parsedVersionApp.CompareTo(parsedVersionBase) > 0)
                {
                    MainConnection.Close();
                    // An application newer than the stored version only gets an informational
                    // message.
                    MessageBoxFa.Show("Inconsistency in Database Version with App.\nApp Version: " + parsedVersionApp.ToString() + "\nDB: " + parsedVersionBase.ToString(), "Data base Version", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                else
                {
                    if (parsedVersionApp.CompareTo(parsedVersionBase) < 0)
                    {
                        MainConnection.Close();
                        // An application older than the stored version is offered an update; on
                        // Yes, CheckUpdatesNet runs and Application.Exit is requested, and the
                        // method still returns false because Exit does not stop the current call.
                        if (MessageBoxFa.Show("Inconsistency in Database Version with App.\nDo you want to update the APP?\nApp Version: " + parsedVersionApp.ToString() + "\nDB: " + parsedVersionBase.ToString(), "Data base Version", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                        {
                            Utils.CheckUpdatesNet();
                            Application.Exit();
                        }
                        return false;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // The finally block closes the connection on every path, including the early
                // returns that already closed it.
                MainConnection.Close();
            }
            return true;
        }

        /// <summary>
        /// Reads the same Datos3 value that CheckVersionAndPrompt compares; a missing row makes
        /// ToString throw on null and the result stays an empty string.
        /// </summary>
        public static string GetStoredString()
        {
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT Datos3 FROM Csetup WHERE ID=6", MainConnection);
            string result = "";
            try
            {
                result = command.ExecuteScalar().ToString();
            }
            catch
            {
            }
            MainConnection.Close();
            return result;
        }

        /// <summary>
        /// Needs an open MainConnection. It probes the Original column of Backups with a read. Any
        /// failure of that read, not only a missing column, leads to the ALTER TABLE that adds the
        /// column as int.
        /// </summary>
        public static void EnsureSchema()
        {
            bool fail = true;
            OleDbCommand commandcheckbackup = new OleDbCommand("SELECT [Original] FROM Backups", MainConnection);
            try
            {
                OleDbDataReader reader = commandcheckbackup.ExecuteReader();
                reader.Close();
                fail = false;
            }
            catch
            {
                fail = true;
            }
            if (fail) ExecuteSql("ALTER TABLE Backups ADD COLUMN [Original] int");
        }
        
        // --- Nomenclatures ---

        public static FinanceTypes ToFinanceType(DocTypes type)
        {
            // Each document type maps to the finance type of the same name.
            switch (type)
            {
                case DocTypes.Received: return ValdaLor.Code.FinanceTypes.Received;
                case DocTypes.Pay: return ValdaLor.Code.FinanceTypes.Pay;
                case DocTypes.Fund: return ValdaLor.Code.FinanceTypes.Fund;
                case DocTypes.Harvest: return ValdaLor.Code.FinanceTypes.Harvest;
                case DocTypes.Income: return ValdaLor.Code.FinanceTypes.Income;
                case DocTypes.Cost: return ValdaLor.Code.FinanceTypes.Cost;
                case DocTypes.BuyCheck: return ValdaLor.Code.FinanceTypes.BuyCheck;
                case DocTypes.SellCheck: return ValdaLor.Code.FinanceTypes.SellCheck;
                case DocTypes.Transfer: return ValdaLor.Code.FinanceTypes.Transfer;
            }
            // Any DocTypes value without a case falls back to Pay.
            return ValdaLor.Code.FinanceTypes.Pay;
        }
        
        /// <summary>
        /// Needs an open MainConnection. ExecuteScalar returns the ID of the first matching user,
        /// or null when none match, which Convert.ToInt32 turns into 0. So the result is true only
        /// for a match with a positive ID.
        /// </summary>
        public static bool CheckAndMarkRow(string userName, string pass, int level)
        {
            // The IsLocalNetwork state is read before the query and handed back to
            // RestoreIsLocalNetwork once it has run.
            bool isLocal = ValdaLor.Code.Spec.IsLocalNetwork();
            OleDbCommand command = new OleDbCommand("SELECT ID FROM Users WHERE UserName=@UserName AND Password=@Password AND LevelUser=@LevelUser", MainConnection);
            command.Parameters.AddWithValue("@UserName", (object)userName ?? DBNull.Value);
            command.Parameters.AddWithValue("@Password", (object)pass ?? DBNull.Value);
            command.Parameters.AddWithValue("@LevelUser", level);
            int result = Convert.ToInt32(command.ExecuteScalar());
            ValdaLor.Code.Spec.RestoreIsLocalNetwork(isLocal);
            return result > 0;
        }

        // --- Sometimes I need it ---

        public static int CheckTrialStatus()
        {
            // Return codes: 0 when Datos3 of Csetup row 7 is "false" in any letter case, when the
            // date check passes, or on any exception; -1 when Datos2 of row 10 is DBNull; 1 when
            // that date lies more than seven days before today. Needs an open connection.
            try
            {
                object objValue = ExecuteScalarSql("SELECT Datos3 FROM Csetup WHERE ID=7");
                if (objValue != DBNull.Value && objValue.ToString().ToLower() == "false") return 0;
                object obj = ExecuteScalarSql("SELECT Datos2 FROM Csetup WHERE ID=10");
                if (obj == DBNull.Value) return -1;
                // The comparison is strict: a date exactly seven days back still returns 0, while
                // eight days back returns 1.
                if (((DateTime)obj).Date < DateTime.Today.AddDays(-7)) return 1;
            }
            catch { }

            return 0;
        }
        
        // --- Database Setting ---

        private static string ConnectionString = "Jet OLEDB:Database Password=" + ValdaLor.Code.Spec.DBName + ";" + ValdaLor.Code.Spec.DBPass;
        /// <summary>
        /// Built once, when the type is first used, from the Spec values; InitializeConnection may
        /// later replace MainConnection, but LocalConnection keeps this initial string.
        /// </summary>
        public static OleDbConnection MainConnection = new OleDbConnection(ConnectionString);
        public static OleDbConnection LocalConnection = new OleDbConnection(ConnectionString);

        public static bool DatabaseFileExists()
        {
            // The path is concatenated directly, so CurrentDirectory must end with a separator for
            // "Data\\" to land in the right place.
            string strConn = ValdaLor.Code.Spec.CurrentDirectory + "Data\\" + ValdaLor.Code.Spec.DBName + ".mdb";
            if (!System.IO.File.Exists(strConn))
            {
                MessageBoxFa.Show("No File DataBase in: " + strConn, "Setup Database File", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both values are filled by LoadNetworkSettings and stay false and "" if it fails before
        /// assigning them.
        /// </summary>
        public static bool UseServerConnection = false;
        public static string ServerPath = "";

        /// <summary>
        /// Reads the first Settings row through LocalConnection. If the table is empty, the reader
        /// indexer throws and is caught, leaving both fields as they were. Text other than True or
        /// False in NetConfByUser makes bool.Parse throw after ServerPath is already set.
        /// LocalConnection is closed in every case.
        /// </summary>
        static void LoadNetworkSettings()
        {
            try
            {
                Utils.OpenConnectionLocal();
                OleDbCommand command = new OleDbCommand("SELECT NetCurrentDirectory, NetConfByUser FROM Settings", LocalConnection);
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                ServerPath = reader["NetCurrentDirectory"].ToString();
                UseServerConnection = bool.Parse(reader["NetConfByUser"].ToString());
                reader.Close();
            }
            catch
            {
            }
            finally
            {
                LocalConnection.Close();
            }
        }

        /// <summary>
        /// A server instance keeps the initial connection and returns true. Otherwise, when the
        /// settings request it, MainConnection is rebuilt from ServerPath and the server name.
        /// CurrentDirectory is replaced before the file check, so both changes remain even when the
        /// method returns false.
        /// </summary>
        public static bool InitializeConnection()
        {
            if (!ValdaLor.Code.Spec.IsServer)
            {
                LoadNetworkSettings();
                if (UseServerConnection)
                {
                    MainConnection = new OleDbConnection("Jet OLEDB:Database Password=" + ServerPath + ValdaLor.Code.Spec.DBNameServer + ";" + ValdaLor.Code.Spec.DBPassServer);
                    ValdaLor.Code.Spec.CurrentDirectory = ServerPath;
                    string strConn = ServerPath + ValdaLor.Code.Spec.DBNameServer + ".mdb";
                    if (!System.IO.File.Exists(strConn))
                    {
                        string message = strConn;
                        if (strConn.StartsWith("file://"))
                        {
                            message = strConn.Replace("file://", "") + " (It's Read-Only)";
                        }
                        MessageBoxFa.Show("No File DataBase in: " + message, "Setup Database File", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return false;
                    }
                }
            }
            return true;
        }

        // --- Database Utility ---

        public static void ConfirmResetAndRestart()
        {
            // Nothing happens on No; on Yes the Settings update runs before the application
            // restarts.
            if (MessageBoxFa.Show("You are sure that you want to reload the Data Base?", "Restore Database", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                ResetLocalDatabase();
                Utils.RestartApp();
            }
        }

        /// <summary>
        /// Opens LocalConnection itself. The UPDATE has no WHERE, so every Settings row gets the
        /// current date from the database's own Date() function.
        /// </summary>
        public static void ResetLocalDatabase()
        {
            Utils.OpenConnectionLocal();
            ExecuteSqlLocal("UPDATE Settings SET UltimaRestauracion=Date()");
            LocalConnection.Close();
        }

        public static List<string> GetTableNames(OleDbConnection myConnection)
        {
            // Opens the given connection itself, so it must be passed in closed; it is closed
            // again before the rows are read, since the DataTable does not depend on it.
            myConnection.Open();
            string[] restrictions = new string[4];
            // The fourth restriction filters the schema rows by table type; the first three,
            // catalog, schema and name, stay null and match anything.
            restrictions[3] = "Table";
            DataTable userTables = myConnection.GetSchema("Tables", restrictions);
            myConnection.Close();
            List<string> list = new List<string>();
            for (int i = 0; i < userTables.Rows.Count; i++)
            {
                // Column 2 of the Tables schema is TABLE_NAME, so the list holds plain table names
                // in schema order.
                list.Add(userTables.Rows[i][2].ToString());
            }
            return list;
        }
    #endregion
    }
}
