/*
 * Looks up records in an Access database over OLE DB and derives gas details from a fixed-position
 * code stored with each serial number. DatabaseSearch is the shared query path: it opens the one
 * connection held by the class, runs a parameterized prefix LIKE on one column, fills a DataTable
 * and closes the connection again, so each call stands alone and needs no earlier open. The
 * getGas...FromPN methods search qrySerialNbrs by serial, take the text in column index 2 of the
 * first returned row, and read a gas number, range or unit letter from set character positions.
 * CheckResultDatabaseForDuplicate reuses the same search against the test-results table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Universal_App
{
    public class MS_Access
    {
        /// <summary>
        /// The single connection shared by every query; it is replaced whenever Connection_String
        /// is set and is opened and closed inside each query rather than kept open between calls.
        /// </summary>
        OleDbConnection conn_s;

        string correct_gas_name, correct_gas_range, correct_gas_units, current_serial;
        /// <summary>
        /// Setting through the property creates conn_s here, so the query methods can use it right
        /// after construction.
        /// </summary>
        public MS_Access(string con_string)
        {
            Connection_String = con_string;
        }

        public string Connection_String
        {
            get { return conn_s.ConnectionString; }
            // Assigning builds a fresh OleDbConnection, so a change takes effect on the next
            // query; the getter reads the string back from the current connection.
            set { this.conn_s = new OleDbConnection(value); }
        }
        public string Command { get; set; }

        /// <summary>
        /// Matches rows whose column starts with keyword, since % is appended; an empty or null
        /// keyword becomes just "%" and returns every row. OLE DB binds ? placeholders by position,
        /// so the parameter name is not used. The column is bracketed so names with a slash, such
        /// as S/N, work.
        /// </summary>
        public DataTable DatabaseSearch(string keyword, string column, string table)//Search the database using a command
        {
            conn_s.Open();
            var command = new OleDbCommand("SELECT * FROM " + table + " WHERE ["+ column + "] Like ?", conn_s);
            command.Parameters.AddWithValue("?", keyword + "%");
            var adapter = new OleDbDataAdapter(command);
            var tableForSearch = new DataTable();
            // The connection is closed in finally so a failed Fill does not leave it open; Open
            // sits before the try, so if it throws there is nothing to close.
            try
            {
                adapter.Fill(tableForSearch);
            }
            finally
            {
                conn_s.Close();
            }
            return tableForSearch;
        }

        public bool CalValCheck()
        {
            return false;
        }

        /// <summary>
        /// Each gas is keyed by the integer that getGasNameFromPN parses from three characters of
        /// the code text; the switch there compares against these values.
        /// </summary>
        private enum GasNamePartNumber
        {
            KEROSENE = 15, DIESEL = 16, JET_A = 17, PROPANE_WITH_REJECTION_METHANE = 18, PROPANE_PPM = 47, JP4 = 24, JP = 26, JP8 = 27, HEPTANE = 42, BUTANOL = 49, DIMETHYL_ETHER = 28, ALCOHOL = 50, CYCLOHEXANE = 51, ISOBUTYL_ISOBUTYRATE = 52, CYCLOHEXYLAMINE = 55, ETHYLENE_OXIDE = 22, PPO = 54, DF200 = 20, GREEN_EARTH = 21, ACETONE = 23, BUTYL_ACETATE = 30, TERT_BUTYL_ACETATE = 34, METHYLACETATE = 35, METHANE = 0, PROPANE = 1,
            AEROMATIC_150 = 2, ETHANE = 3, EHTANOL = 4, ETYHLENE = 5, GASONLINE = 6, HEXANE = 7,
            ISOBUTANE = 8, ISOPROPYL_ALCOHOL = 9, METHANOL = 10, N_BUTANE = 11, PENTANE = 12, METHYL_AMYL_KETONE = 14,
            CYCLOPENTANE = 25, PROPYLENE = 29, N_HEXANE = 31, METHYL_ETYHL_KETONE = 36, TOLUENE = 37,
            P_XYLENE = 40, METHYL_SILOXANE = 53, ACETYLENE = 19, CO2 = 13, CO = 99, NH3 = 32,
            CH2F2 = 33, C4F6 = 38, CH3F = 39, C5F8 = 41, C5HF7 = 48
        }
        private enum RangeUnitPartNumber
        {
            L = 0, V, M, B, U
        }
        /// <summary>
        /// Reads characters 3, 4 and 5 of column index 2 in the first matching row and parses them
        /// as one integer, so leading zeros drop: "017" gives 17, which returns "JET_A". A number
        /// with no case, or no matching row, yields null; text shorter than six characters throws
        /// IndexOutOfRangeException, and non-digits make Convert.ToInt32 throw FormatException.
        /// </summary>
        public string getGasNameFromPN(string serial) {
            DataTable new_table = DatabaseSearch(serial, "S/N", "qrySerialNbrs");
            conn_s.Close();
            // Because the search is a prefix match, Rows[0] is the first row whose S/N begins with
            // serial, which may belong to a longer serial sharing that prefix.
            if (new_table.Rows.Count > 0)
            {
                    char[] charArr = new_table.Rows[0][2].ToString().ToArray<char>();
                    switch (Convert.ToInt32(charArr[3].ToString() + charArr[4].ToString() +
                    charArr[5].ToString()))
                    {
                        case (int)GasNamePartNumber.KEROSENE:
                            return "KEROSENE";
                        case (int)GasNamePartNumber.DIESEL:
                            return "DIESEL";
                        case (int)GasNamePartNumber.JET_A:
                            return "JET_A";
                        case (int)GasNamePartNumber.PROPANE_WITH_REJECTION_METHANE:
                            return "PROPANE_WITH_REJECTION_METHANE";
                        case (int)GasNamePartNumber.PROPANE_PPM:
                            return "PROPANE_PPM";
                        case (int)GasNamePartNumber.JP4:
                            return "JP4";
                        case (int)GasNamePartNumber.JP:
                            return "JP";
                        case (int)GasNamePartNumber.JP8:
                            return "JP8";
                        case (int)GasNamePartNumber.HEPTANE:
                            return "HEPTANE";
                        case (int)GasNamePartNumber.BUTANOL:
                            return "BUTANOL";
                        case (int)GasNamePartNumber.DIMETHYL_ETHER:
                            return "DIMETHYL_ETHER";
                        case (int)GasNamePartNumber.ALCOHOL:
                            return "ALCOHOL";
                        case (int)GasNamePartNumber.CYCLOHEXANE:
                            return "CYCLOHEXANE";
                        case (int)GasNamePartNumber.ISOBUTYL_ISOBUTYRATE:
                            return "ISOBUTYL_ISOBUTYRATE";
                        case (int)GasNamePartNumber.CYCLOHEXYLAMINE:
                            return "CYCLOHEXYLAMINE";
                        case (int)GasNamePartNumber.ETHYLENE_OXIDE:
                            return "ETHYLENE_OXIDE";
                        case (int)GasNamePartNumber.PPO:
                            return "PPO";
                        case (int)GasNamePartNumber.DF200:
                            return "DF200";
                        case (int)GasNamePartNumber.GREEN_EARTH:
                            return "GREEN_EARTH";
                        case (int)GasNamePartNumber.ACETONE:
                            return "ACETONE";
                        case (int)GasNamePartNumber.BUTYL_ACETATE:
                            return "BUTYL_ACETATE";
                        case (int)GasNamePartNumber.TERT_BUTYL_ACETATE:
                            return "TERT_BUTYL_ACETATE";
                        case (int)GasNamePartNumber.METHYLACETATE:
                            return "METHYLACETATE";
                        case (int)GasNamePartNumber.METHANE:
                            return "METHANE";
                        case (int)GasNamePartNumber.PROPANE:
                            return "PROPANE";
                        case (int)GasNamePartNumber.AEROMATIC_150:
                            return "AEROMATIC_150";
                        case (int)GasNamePartNumber.ETHANE:
                            return "ETHANE";
                        case (int)GasNamePartNumber.EHTANOL:
                            return "EHTANOL";
                        case (int)GasNamePartNumber.ETYHLENE:
                            return "ETYHLENE";
                        case (int)GasNamePartNumber.GASONLINE:
                            return "GASONLINE";
                        case (int)GasNamePartNumber.HEXANE:
                            return "HEXANE";
                        case (int)GasNamePartNumber.ISOBUTANE:
                            return "ISOBUTANE";
                        case (int)GasNamePartNumber.ISOPROPYL_ALCOHOL:
                            return "ISOPROPYL_ALCOHOL";
                        case (int)GasNamePartNumber.METHANOL:
                            return "METHANOL";
                        case (int)GasNamePartNumber.N_BUTANE:
                            return "N_BUTANE";
                        case (int)GasNamePartNumber.PENTANE:
                            return "PENTANE";
                        case (int)GasNamePartNumber.METHYL_AMYL_KETONE:
                            return "METHYL_AMYL_KETONE";
                        case (int)GasNamePartNumber.CYCLOPENTANE:
                            return "CYCLOPENTANE";
                        case (int)GasNamePartNumber.PROPYLENE:
                            return "PROPYLENE";
                        case (int)GasNamePartNumber.N_HEXANE:
                            return "N_HEXANE";
                        case (int)GasNamePartNumber.METHYL_ETYHL_KETONE:
                            return "METHYL_ETYHL_KETONE";
                        case (int)GasNamePartNumber.TOLUENE:
                            return "TOLUENE";
                        case (int)GasNamePartNumber.P_XYLENE:
                            return "P_XYLENE";
                        case (int)GasNamePartNumber.METHYL_SILOXANE:
                            return "METHYL_SILOXANE";
                        case (int)GasNamePartNumber.ACETYLENE:
                            return "ACETYLENE";
                        case (int)GasNamePartNumber.CO2:
                            return "CO2";
                        case (int)GasNamePartNumber.CO:
                            return "CO";
                        case (int)GasNamePartNumber.NH3:
                            return "NH3";
                        case (int)GasNamePartNumber.CH2F2:
                            return "CH2F2";
                        case (int)GasNamePartNumber.C4F6:
                            return "C4F6";
                        case (int)GasNamePartNumber.CH3F:
                            return "CH3F";
                        case (int)GasNamePartNumber.C5F8:
                            return "C5F8";
                        case (int)GasNamePartNumber.C5HF7:
                            return "C5HF7";
                    }
            }
            return null;
        }

        /// <summary>
        /// Uses character index 12 of the same column as a one-letter unit code and turns it into
        /// its label, e.g. 'M' gives "PPM"; any other letter, or no row, gives null, and text of 12
        /// characters or fewer throws IndexOutOfRangeException.
        /// </summary>
        public string getGasUnitFromPN(string serial)
        {
            DataTable dbtable = DatabaseSearch(serial, "S/N", "qrySerialNbrs");
            conn_s.Close();
            if (dbtable.Rows.Count > 0)
            {
                    char[] charArr = dbtable.Rows[0][2].ToString().ToArray<char>();
                    switch (charArr[12])
                    {
                        case 'L':
                            return "LEL";
                        case 'V':
                            return "VOL";
                        case 'M':
                            return "PPM";
                        case 'B':
                            return "PPB";
                        case 'U':
                            return "UEL";
                    }
            }
            return null;
        }

        /// <summary>
        /// Returns characters 6 through 10 of the same column as a five-character string without
        /// parsing, so leading zeros and any non-digits are kept; no row gives null, and text
        /// shorter than 11 characters throws IndexOutOfRangeException.
        /// </summary>
        public string getGasRangeFromPN(string serial)
        {
            DataTable new_table = DatabaseSearch(serial, "S/N", "qrySerialNbrs");
            conn_s.Close();
            if (new_table.Rows.Count > 0)
            {
                    char[] charArr = new_table.Rows[0][2].ToString().ToArray<char>();
                    return charArr[6].ToString() + charArr[7].ToString() + charArr[8].ToString() +
                    charArr[9].ToString() + charArr[10].ToString();
            }
            return null;
        }

        private string getFirmwareFromPN(string serial)
        {
            return "";

        }

        public bool FirmwareCheck()
        {
            bool firmware_match = false;
            bool not_empty = false;
            string firmware_version = "";
            conn_s.Open();
            var adapter = new OleDbDataAdapter("SELECT * FROM qrySerialNbrs" + " WHERE [P/N]" + " Like '" + firmware_version + "%'", conn_s);
            var tableForSearch = new DataTable();
            try
            {
                adapter.Fill(tableForSearch);
            }
            finally
            {
                conn_s.Close();
            }
            if (tableForSearch != null && tableForSearch.Rows.Count > 0)
            {
                not_empty = true;
            }
            return not_empty;

        }

        /// <summary>
        /// True when tblEthyleneTestResults has at least one row whose SerialNbr starts with
        /// serial; because of the prefix match, a serial that is the start of a longer stored
        /// serial also counts as present.
        /// </summary>
        public bool CheckResultDatabaseForDuplicate(string serial) {
            if (DatabaseSearch(serial, "SerialNbr", "tblEthyleneTestResults").Rows.Count > 0) {

                return true;
            }
            return false;
        }
        public void Update()
        {

        }

        public int Record_Num()
        {
            return 0;
        }

    }
}
