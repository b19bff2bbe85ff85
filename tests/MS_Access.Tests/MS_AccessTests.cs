/*
 * Runs the production-database jobs of Universal_App.MS_Access against a throwaway SQLite file.
 * Each test builds the file with Database, which creates the serial and ethylene-result tables and
 * hands back an MS_Access whose connection string points at that file. Dispose then drops pooled
 * connections and deletes the file. Most tests check the fields cut from a stored part number,
 * looked up by serial.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Universal_App;
using Xunit;

namespace MS_Access.Tests
{
    /// <summary>The production-database jobs, on an SQLite file standing in for the .accdb.</summary>
    public class MS_AccessTests : IDisposable
    {
        /// <summary>
        /// The Guid gives each test instance its own file, so tests running side by side never
        /// share or overwrite a database.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "production-" + Guid.NewGuid().ToString("N") + ".db");

        /// <summary>Builds the database: serials with their part numbers, and ethylene test results.</summary>
        private Universal_App.MS_Access Database(params (string Serial, string PartNumber)[] serials)
        {
            using (var connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // The tables are created on every call, so Database must run on a path with no
                // file yet, or CREATE TABLE fails.
                command.CommandText = "CREATE TABLE qrySerialNbrs ([S/N] TEXT, [W/O] TEXT, [P/N] TEXT);" +
                                      "CREATE TABLE tblEthyleneTestResults (SerialNbr TEXT, Result TEXT);" +
                                      "INSERT INTO tblEthyleneTestResults VALUES ('E1001', 'PASS');";
                command.ExecuteNonQuery();
                foreach (var (serial, partNumber) in serials)
                {
                    command.CommandText = "INSERT INTO qrySerialNbrs VALUES ($serial, 'WO-1', $partNumber)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("$serial", serial);
                    command.Parameters.AddWithValue("$partNumber", partNumber);
                    command.ExecuteNonQuery();
                }
            }
            // The OleDb connection in this document opens only the Data Source, with
            // Mode=ReadWrite, which needs the file that the block above has just created.
            return new Universal_App.MS_Access("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file);
        }

        public void Dispose()
        {
            // Pooled connections can keep the file open, so they are cleared before the delete.
            SqliteConnection.ClearAllPools();
            File.Delete(file);
        }

        [Fact]
        public void DatabaseSearchFindsTheRowsThatStartWithTheKeyword()
        {
            // "XSN100" contains the keyword but does not start with it, so only two rows are
            // expected.
            var database = Database(("SN100", "IRE000001000L"), ("SN1001", "IRE001001000V"), ("XSN100", "IRE000001000L"));
            var rows = database.DatabaseSearch("SN100", "S/N", "qrySerialNbrs").Rows;
            Assert.Equal(new[] { "SN100", "SN1001" }, new[] { rows[0]["S/N"], rows[1]["S/N"] });
            Assert.Equal(2, rows.Count);
        }

        [Fact]
        public void GasNameIsTheCodeAtCharactersThreeToFiveOfThePartNumber()
        {
            var database = Database(("SN1", "IRE032001000M"), ("SN2", "IRE047001000M"), ("SN3", "IRE048001000M"), ("SN4", "IRE099001000M"), ("SN5", "IRE000001000L"));
            Assert.Equal(new[] { "NH3", "PROPANE_PPM", "C5HF7", "CO", "METHANE" },
                new[] { "SN1", "SN2", "SN3", "SN4", "SN5" }.Select(serial => database.getGasNameFromPN(serial)));
            // A serial that is not in the table gives null.
            Assert.Null(database.getGasNameFromPN("SN9"));
        }

        [Fact]
        public void UnitAndRangeComeFromCharacterTwelveAndCharactersSixToTen()
        {
            var database = Database(("SN1", "IRE032001000M"), ("SN2", "IRE000010000V"));
            // For "IRE032001000M", characters 6 to 10 are "00100" and character 12 is 'M', read as
            // PPM.
            Assert.Equal(("PPM", "00100"), (database.getGasUnitFromPN("SN1"), database.getGasRangeFromPN("SN1")));
            Assert.Equal(("VOL", "01000"), (database.getGasUnitFromPN("SN2"), database.getGasRangeFromPN("SN2")));
            Assert.Null(database.getGasUnitFromPN("SN9"));
            Assert.Null(database.getGasRangeFromPN("SN9"));
        }

        [Fact]
        public void DuplicateIsASerialAlreadyInTheEthyleneResults()
        {
            var database = Database();
            // Only 'E1001' is stored, yet "E100" counts as a duplicate, so a partial serial also
            // matches.
            Assert.True(database.CheckResultDatabaseForDuplicate("E100"));
            Assert.False(database.CheckResultDatabaseForDuplicate("E2"));
        }

        [Fact]
        public void FirmwareCheckIsTrueWhenItsQueryReturnsARow()
        {
            Assert.False(Database().FirmwareCheck());
            // Deleting the first file lets Database build a fresh one at the same path.
            Dispose();
            Assert.True(Database(("SN1", "IRE032001000M")).FirmwareCheck());
        }

        [Fact]
        public void AShortPartNumberThrowsAndAnUnknownUnitLetterGivesNull()
        {
            var database = Database(("SN1", "IRE03"), ("SN2", "IRE032001000X"));
            // "IRE03" is too short for the characters the lookup takes, so it throws rather than
            // returning null.
            Assert.Throws<IndexOutOfRangeException>(() => database.getGasNameFromPN("SN1"));
            Assert.Null(database.getGasUnitFromPN("SN2"));
        }
    }
}
