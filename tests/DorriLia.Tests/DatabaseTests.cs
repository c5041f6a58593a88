/*
 * Saves one location record into a fresh temporary database and checks that the search finds it
 * with its time, position and speed intact. It also checks that a later date window or a higher
 * last argument leaves the record out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataStructure;
using DorriLia.DB;
using Xunit;

namespace DorriLia.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// A fresh database made from the schema beside the program, opened through the Jet
        /// connection string the program uses.
        /// </summary>
        internal static ClsDB NewDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // Each test gets its own directory holding only the schema file; the connection string
            // names a dorrilia.mdb there, which the test does not create.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dorrilia.sql"), Path.Combine(dir, "dorrilia.sql"));
            return new ClsDB("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "\\dorrilia.mdb");
        }

        [Fact]
        public void SavedLocationIsFoundByItsSearch()
        {
            ClsDB db = NewDatabase();
            ClsLocationInfo info = new ClsLocationInfo { TrackerID = "T1", SNID = "SN0001", IMEIID = "860000000000001", Odometers = 1200 };
            info.GpsInfo.GPSTime = new DateTime(2024, 12, 31, 8, 30, 0);
            info.GpsInfo.Latitude = 22.54321;
            info.GpsInfo.Longitude = 114.0578;
            info.GpsInfo.Speed = 60;
            info.DeviceState.TrackerState = "01A0";
            Assert.True(db.saveData(info));

            List<ClsLocationInfo> found = db.getLocationInfoRecord(new DateTime(2024, 12, 31), new DateTime(2025, 1, 1), 1, "860000000000001", 0);
            ClsLocationInfo row = Assert.Single(found);
            Assert.Equal(new DateTime(2024, 12, 31, 8, 30, 0), row.GpsInfo.GPSTime);
            // Coordinates are compared to six decimal places.
            Assert.Equal(22.54321, row.GpsInfo.Latitude, 6);
            Assert.Equal(114.0578, row.GpsInfo.Longitude, 6);
            Assert.Equal(60, row.GpsInfo.Speed);
            // A window that starts the day after the fix finds nothing, which shows the date range
            // is applied.
            Assert.Empty(db.getLocationInfoRecord(new DateTime(2025, 1, 1), new DateTime(2025, 1, 2), 1, "860000000000001", 0));
            // A row with speed 60 passes a last argument of 0 but not 61, so that argument leaves
            // out slower rows.
            Assert.Empty(db.getLocationInfoRecord(new DateTime(2024, 12, 31), new DateTime(2025, 1, 1), 1, "860000000000001", 61));
        }
    }
}
