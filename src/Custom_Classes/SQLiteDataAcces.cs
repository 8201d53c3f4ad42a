/*
 * Stores RecordItem objects in a SQLite table and loads them back, opening a new connection for
 * each call. Each connection first creates the folder, the file and the table if they are missing.
 * The column lists for SELECT, INSERT and UPDATE are built from DataItem's public fields, so each
 * field name must also be a column in Schema. Writers map a RecordItem to a DataItem with
 * ToDataItem and bind each field as a named parameter; GetRecords reads every column back as text,
 * and ToRecord turns that into a RecordItem. Failures are printed to the console and set the
 * shared Crash flag: Execute rethrows, while the other methods return 0, false or the rows read so
 * far.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace GalroNex.Custom_Classes
{
    /// <summary>
    /// Data layer over the SQLite file Melvenex.db in the settings' database folder. The columns are
    /// the fields of DataItem, the same as the MySQL export of ExportHelper.CreateSQL.
    /// </summary>
    class SQLiteDataAcces
    {
        /// <summary>
        /// identifyer is the autoincrementing key that gives the stored order. id is the record's
        /// own number and is not unique, so several rows can share one id.
        /// </summary>
        private const string Schema = @"CREATE TABLE IF NOT EXISTS `records` (
 identifyer INTEGER PRIMARY KEY AUTOINCREMENT,
 id INTEGER NOT NULL,
 memo TEXT,
 sample_id INTEGER DEFAULT 0,
 klant TEXT,
 RTC TEXT,
 SOFT BLOB,
 TSTPR INTEGER DEFAULT 0,
 TSTVO INTEGER DEFAULT 0,
 OPERA TEXT,
 ERRO1 INTEGER DEFAULT 0,
 FBTP INTEGER DEFAULT 0,
 FBTV INTEGER DEFAULT 0,
 RESLT TEXT,
 TIME1 INTEGER DEFAULT 0,
 FLOW INTEGER DEFAULT 0,
 TEMP TEXT,
 TIME2 INTEGER DEFAULT 0,
 PFBT TEXT,
 MLFBT TEXT,
 MET TEXT,
 REFBT TEXT,
 BIFBT TEXT,
 FFQ TEXT,
 ChartList TEXT,
 PEXIT TEXT,
 SOFTV TEXT);";

        /// <summary>
        /// The columns of a record, in DataItem's field order.
        /// </summary>
        private static readonly FieldInfo[] Columns = typeof(DataItem).GetFields();

        /// <summary>
        /// Created on first use and shared by every caller, so Crash is shared with them too.
        /// </summary>
        private static SQLiteDataAcces instance;
        public static SQLiteDataAcces Instance
        {
            get
            {
                if (instance == null)
                    instance = new SQLiteDataAcces();
                return instance;
            }
        }

        /// <summary>
        /// Set when a statement throws.
        /// </summary>
        public bool Crash = false;

        /// <summary>
        /// Opens the database in the folder the settings name now, creating the folder, the file and
        /// the records table when they are missing.
        /// </summary>
        private SqliteConnection Open()
        {
            // The folder is read from the settings on every call, so a changed database folder is
            // used from the next statement on. Backslashes are turned into the system's separator
            // first.
            string folder = NORLEFENEnvironment.Instance.GetFormManager().GetSettingsManager().GetDatabaseFolder().Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(folder);
            SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "Melvenex.db"));
            connection.Open();
            // CREATE TABLE IF NOT EXISTS runs on every open, so a new or emptied folder gets a
            // working table before the caller's statement runs.
            using (SqliteCommand command = new SqliteCommand(Schema, connection))
                command.ExecuteNonQuery();
            return connection;
        }

        /// <summary>
        /// Runs a statement as given. When it fails, Crash is set and the exception goes on to the
        /// caller, whose own notice tells the user.
        /// </summary>
        public void Execute(string sql)
        {
            // The SQL runs as given, without parameters, so any values must already be in the
            // text.
            try
            {
                using (SqliteConnection connection = Open())
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Crash = true;
                throw;
            }
        }

        /// <summary>
        /// The highest record id, 0 for an empty table.
        /// </summary>
        public int GetLastId()
        {
            try
            {
                // IFNULL turns the NULL that MAX returns on an empty table into 0. A failed query
                // also gives 0, so check Crash to tell the two apart.
                using (SqliteConnection connection = Open())
                using (SqliteCommand command = new SqliteCommand("SELECT IFNULL(MAX(id), 0) FROM `records`;", connection))
                    return Convert.ToInt32(command.ExecuteScalar());
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Crash = true;
                return 0;
            }
        }

        /// <summary>
        /// Every record in the table, in the order they were stored.
        /// </summary>
        public List<RecordItem> GetRecords()
        {
            List<RecordItem> records = new List<RecordItem>();
            try
            {
                // Each column is cast to TEXT, so every value arrives as a string. With columns id
                // and memo the query reads "SELECT CAST(id AS TEXT) AS id, CAST(memo AS TEXT) AS
                // memo FROM `records` ORDER BY identifyer;".
                using (SqliteConnection connection = Open())
                using (SqliteCommand command = new SqliteCommand("SELECT " + string.Join(", ", Columns.Select(c => "CAST(" + c.Name + " AS TEXT) AS " + c.Name)) + " FROM `records` ORDER BY identifyer;", connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        DataItem data = new DataItem();
                        // A NULL column becomes "", so ToRecord can call ToString on every field.
                        foreach (FieldInfo column in Columns)
                            column.SetValue(data, reader[column.Name] is DBNull ? "" : reader[column.Name]);
                        records.Add(ToRecord(data));
                    }
                }
            }
            catch (Exception e)
            {
                // The rows read before the error stay in the list that is returned.
                Console.WriteLine(e);
                Crash = true;
            }
            return records;
        }

        public bool SaveNewRecord(RecordItem item)
        {
            // Does the same as SaveRecord; the id is stored as the record gives it.
            return SaveRecord(item);
        }

        /// <summary>
        /// Inserts the record. False when the insert fails.
        /// </summary>
        public bool SaveRecord(RecordItem item)
        {
            // One column name and one @name parameter for each DataItem field, in the same order,
            // so each value lands in its own column.
            return Write(item, "INSERT INTO `records` (" + string.Join(", ", Columns.Select(c => c.Name)) + ") VALUES (" + string.Join(", ", Columns.Select(c => "@" + c.Name)) + ");");
        }

        /// <summary>
        /// Writes a changed record over the row with its id. False when the update fails.
        /// </summary>
        public bool UpdateRecord(RecordItem item)
        {
            // Every row whose id matches is overwritten, because id is not unique. If no row
            // matches, nothing changes and Write returns false without setting Crash.
            return Write(item, "UPDATE `records` SET " + string.Join(", ", Columns.Select(c => c.Name + " = @" + c.Name)) + " WHERE id = @id;");
        }

        private bool Write(RecordItem item, string sql)
        {
            try
            {
                // item.dataItem is replaced before the connection opens, so it holds the new
                // values even when the write then fails.
                item.dataItem = ToDataItem(item);
                using (SqliteConnection connection = Open())
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    // Each parameter is named after its column, matching the @names built in
                    // SaveRecord and UpdateRecord.
                    foreach (FieldInfo column in Columns)
                        command.Parameters.AddWithValue("@" + column.Name, column.GetValue(item.dataItem));
                    // An INSERT reports 1 row, so it returns true. An UPDATE returns true only if
                    // it found at least one row.
                    return command.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Crash = true;
                return false;
            }
        }

        /// <summary>
        /// Column and record, the one mapping for every reader and writer.
        /// </summary>
        private static DataItem ToDataItem(RecordItem item)
        {
            // The booleans are stored as 1 or 0. SOFT and SOFTV both take SoftwareVersion.
            return new DataItem
            {
                id = item.ID,
                memo = item.Memo,
                sample_id = item.SampleID,
                klant = item.Klant,
                RTC = item.Time,
                SOFT = item.SoftwareVersion,
                TSTPR = item._TSTPR,
                TSTVO = item._TSTVOP,
                OPERA = item.Operator,
                ERRO1 = item.Overloaded ? 1 : 0,
                FBTP = item.FBTP ? 1 : 0,
                FBTV = item._FBTV,
                RESLT = item.Result,
                TIME1 = item.Duration,
                FLOW = item.Flow,
                TEMP = item.Temperature,
                TIME2 = item._TIME2,
                PFBT = item.PrePressure,
                MLFBT = item._MLFBT,
                MET = item.Method,
                REFBT = item.NORLEFENResult,
                BIFBT = item.BIFBT,
                FFQ = item.FFQ,
                ChartList = item.ChartString,
                PEXIT = item.EndPressure,
                SOFTV = item.SoftwareVersion
            };
        }

        /// <summary>
        /// The input comes from GetRecords, so each field is a string, "" where the column was
        /// NULL.
        /// </summary>
        private static RecordItem ToRecord(DataItem data)
        {
            // ERRO1 is true for any text but "0", so an empty value reads as overloaded. FBTP is
            // true only for "1", so an empty value reads as false. ChartString keeps the raw chart
            // text, while ChartList is parsed from it.
            return new RecordItem
            {
                ID = Convert.ToInt32(data.id),
                Memo = data.memo.ToString(),
                SampleID = data.sample_id.ToString(),
                Klant = data.klant.ToString(),
                Time = data.RTC.ToString(),
                SoftwareVersion = data.SOFT.ToString(),
                _TSTPR = data.TSTPR.ToString(),
                _TSTVOP = data.TSTVO.ToString(),
                Operator = data.OPERA.ToString(),
                Overloaded = data.ERRO1.ToString() != "0",
                FBTP = data.FBTP.ToString() == "1",
                _FBTV = data.FBTV.ToString(),
                Result = data.RESLT.ToString(),
                Duration = data.TIME1.ToString(),
                Flow = data.FLOW.ToString(),
                Temperature = data.TEMP.ToString(),
                _TIME2 = data.TIME2.ToString(),
                PrePressure = data.PFBT.ToString(),
                _MLFBT = data.MLFBT.ToString(),
                Method = data.MET.ToString(),
                NORLEFENResult = data.REFBT.ToString(),
                BIFBT = data.BIFBT.ToString(),
                FFQ = data.FFQ.ToString(),
                ChartString = data.ChartList.ToString(),
                ChartList = NORLEFENEnvironment.Instance.StringToList(data.ChartList.ToString()),
                EndPressure = data.PEXIT.ToString(),
                dataItem = data
            };
        }
    }
}
