/*
 * Stores GPS tracker readings, speed-log records, OBD problem records and tracker names in an OLE
 * DB database, and reads them back as lists and as derived trip and daily driving reports. Each
 * method opens its own connection from the shared connection string through getConnection and
 * closes it before returning; readers from getReaderBySQL close their connection when the reader
 * is closed. SQL is built as text, with strings passed through SqlText and times written as
 * #yyyy-MM-dd HH:mm:ss# literals; only the OBD freeze-frame bytes go in as a parameter. Batch
 * saves run each list in one transaction under a lock on the instance.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using DataStructure;
using System.Threading;
using System.Globalization;
using System.Diagnostics;
namespace DorriLia.DB
{
    /// <summary>
    /// Each instance holds one connection string; its methods share no state apart from the
    /// instance lock taken by the three batch save methods.
    /// </summary>
    class ClsDB
    {
        /// <summary>
        /// Connection string read by getConnection on every call; the constructor sets it once.
        /// </summary>
        public string m_strConnection = "";
        #region 构造函数
        /// <summary>
        /// Column list selected by getTripInfo and getLocationInfoRecord; getLocationInfoRecord
        /// reads columns by these names, so removing a name here makes that lookup throw.
        /// </summary>
        public String allColumn = "tracker_id,sn,imei,altitude,azimuth,l_datetime,HDOP,Latitude,Longitude,speed,odometers,tracker_state,alarm_id,Voltage1,Engine_RPM,Identifications,Coolant_Temperature,Fuel_Consumption,Intake_Air_Temperature,Fuel_Pressure,Air_Pressure,InAir_Pressure,Air_Flow, Throttle_Position,Single_Odometers,Fuel_Left,OBD_Problem_ID,OBD_State";
        /// <summary>
        /// Columns that define a repeated OBD problem in getOBDInfoRecord: among rows sharing IMEI,
        /// l_datetime and pid, only the row with the smallest ID is returned.
        /// </summary>
        public String allFaultColumn = "IMEI,l_datetime,pid";
        public ClsDB(string strConnnection)
        {
            m_strConnection = strConnnection;

            // Opening and closing once tests the connection string at construction; an open
            // failure is thrown to the caller here, while getConnection returns null instead.
            OleDbConnection conn = new OleDbConnection(m_strConnection);
            conn.Open();
            conn.Close();
        }


        #endregion

        /// <summary>连接到数据库。</summary>
        /// <returns>如果成功则返回数据库连接对象，否则返回值为 null。</returns>
        private OleDbConnection getConnection()
        {
            try
            {

                // A new connection is created and opened on every call; the caller owns it and
                // must close it, either directly or through a reader opened with CloseConnection.
                OleDbConnection conn = new OleDbConnection(m_strConnection);
                conn.Open();
                return conn;
            }
            catch (Exception exp)
            {
                // Failures are only written to debug output; callers test for the null return.
                Debug.WriteLine(exp.Message);
                return null;
            }
        }
        /// <summary>通过SQL语句获取读数器。</summary>
        /// <param name="OleDbCommand">执行数据库操作的SQL语句。</param>
        /// <returns>如果成功则返回数据读取器，否则返回 null。</returns>
        private OleDbDataReader getReaderBySQL(string OleDbCommand)
        {
            String cmdText = OleDbCommand;
            OleDbConnection conn = getConnection();
            if (conn != null)
            {
                OleDbCommand cmd = new OleDbCommand(cmdText, conn);
                // A query running longer than 60 seconds fails and ends in the catch below.
                cmd.CommandTimeout = 60;
                cmd.CommandType = CommandType.Text;
                try
                {
                    // CloseConnection ties the connection to the reader: when the caller closes
                    // the reader after its read loop, the connection closes too.
                    OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    return dr;
                }
                catch (Exception exp)
                {
                    // No reader was created, so the connection is closed here; otherwise it would
                    // stay open.
                    conn.Close();
                    Debug.WriteLine(exp.Message);
                    return null;
                }
                finally
                {
                }
            }
            else
                return null;
        }

        /// <summary>通过SQL语句获取数据集。</summary>
        /// <param name="SQLString">执行数据库操作的SQL语句。</param>
        /// <returns>如果成功则返回DataSet数据集。</returns>
        public System.Data.DataSet getDataSet(string SQLString)
        {
            // The using block disposes the connection once the DataSet is filled; the adapter
            // works on the connection getConnection already opened.
            using (System.Data.OleDb.OleDbConnection tmpConnection = getConnection())
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                try
                {
                    System.Data.OleDb.OleDbDataAdapter odda = new System.Data.OleDb.OleDbDataAdapter(SQLString, tmpConnection);
                    // Results are stored in a table named "ds" inside the returned DataSet.
                    odda.Fill(ds, "ds");
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    tmpConnection.Close();
                }
                return ds;
            }
        }


        /// <summary>（内部）执行SQL语句。</summary>
        /// <param name="sql">执行数据库操作的SQL语句。</param>
        /// <returns>如果成功则返回SQL语句执行结果中第一行第一列所返回的数值，否则返回 0。</returns>
        private int RunScalarSQL(string sql)
        {

            OleDbCommand cmd;
            int result = 0;
            OleDbConnection conn = getConnection();
            try
            {

                cmd = new OleDbCommand(sql, conn);
                // ExecuteScalar returns the first column of the first row as object; the (int)
                // unboxing succeeds only for an Int32, so any other type, no row at all or an
                // execution error ends in the catch and returns 0.
                result = (int)cmd.ExecuteScalar();
                return result;
            }
            catch (Exception exp)
            {
                Debug.WriteLine(exp.Message);

                return result;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>运行非查询SQL语句。</summary>
        /// <param name="sql">执行数据库操作的SQL语句。</param>
        /// <returns>如果成功则返回 SQL 影响到的行数；否则返回 0。</returns>
        private int RunNonQuerySQL(string sql)
        {
            OleDbCommand cmd;
            int result = 0;
            OleDbConnection conn = getConnection();
            try
            {

                cmd = new OleDbCommand(sql, conn);
                // Returns the affected-row count; saveTrackerName and saveTrackerNameCarType treat
                // anything above 0 as success.
                result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception exp)
            {
                Debug.WriteLine(exp.Message);
                return result;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>运行存储过程。</summary>
        /// <param name="ProcName">存储过程名称。</param>
        /// <param name="Parameters">存储过程的SQL参数列表。</param>
        /// <returns>如果成功则返回 SQL 影响到的行数；否则返回 0。</returns>
        private int RunProc(string ProcName, OleDbParameter[] Parameters)
        {
            string procname = ProcName;
            int result = 0;
            OleDbConnection conn = getConnection();
            if (conn != null)
            {
                OleDbCommand cmd = new OleDbCommand(procname, conn);
                // StoredProcedure makes the command text the procedure name rather than SQL text.
                cmd.CommandType = CommandType.StoredProcedure;
                // Parameters are added in array order; OleDb binds them by position, so the order
                // must match the procedure's parameter list.
                foreach (OleDbParameter p in Parameters)
                {
                    cmd.Parameters.Add(p);
                }
                try
                {
                    result = cmd.ExecuteNonQuery();
                    return result;
                }
                catch (Exception exp)
                {
                    Debug.WriteLine(exp.Message);
                    return result;
                }
                finally
                {
                    conn.Close();
                }
            }
            else
                return result;
        }

        /// <summary>释放读数器。</summary>
        /// <param name="dr">数据库读数器。</param>
        private void FinallyCloseDr(OleDbDataReader dr)
        {
            // A null reader from a failed getReaderBySQL is ignored; closing a real reader also
            // closes its connection.
            if (dr != null)
                dr.Close();
        }


        /// <summary>保存设备名称。</summary>
        /// <param name="IMEI">设备IMEI号。</param>
        /// <param name="trackerName">设备名称。</param>
        /// <returns>保存成功则返回 true，否则返回 false 。</returns>
        public bool saveTrackerName(String IMEI, string trackerName)
        {
            // new char[1] holds a single '\0', so TrimEnd strips trailing NUL padding, e.g.
            // "Car1\0\0" becomes "Car1".
            string strName = trackerName.TrimEnd(new char[1]);
            trackerName = strName;
            string strSql;
            // The row is updated or inserted by IMEI: a count above 0 updates the existing row,
            // otherwise a new row is inserted. RunScalarSQL also returns 0 when the count query
            // fails, which leads to the INSERT branch.
            if (Convert.ToInt32(RunScalarSQL("SELECT COUNT(*) FROM tracker_info WHERE IMEI='" + SqlText(IMEI) + "'")) > 0)
            {
                strSql = "UPDATE tracker_info SET tracker_name='" + SqlText(trackerName) +
                    "' where IMEI='" + SqlText(IMEI) + "'";
                // Success means at least one row changed; an UPDATE that matched no row or a
                // failed statement gives false.
                return (RunNonQuerySQL(strSql) > 0);
            }
            else
            {
                strSql = "INSERT INTO tracker_info (IMEI,tracker_name) VALUES ('" + SqlText(IMEI) + "','" +
                    SqlText(trackerName) + "')";
                return (RunNonQuerySQL(strSql) > 0);
            }

        }

        /// <summary>
        /// Same update-or-insert flow as saveTrackerName, also writing car_type, which
        /// getCarTypeByIMEI reads back.
        /// </summary>
        public bool saveTrackerNameCarType(String IMEI, string trackerName, int cartype)
        {
            string strName = trackerName.TrimEnd(new char[1]);
            trackerName = strName;
            string strSql;
            if (Convert.ToInt32(RunScalarSQL("SELECT COUNT(*) FROM tracker_info WHERE IMEI='" + SqlText(IMEI) + "'")) > 0)
            {
                strSql = "UPDATE tracker_info SET tracker_name='" + SqlText(trackerName) +
                    "',car_type=" + cartype.ToString() + " where IMEI='" + SqlText(IMEI) + "'";
                return (RunNonQuerySQL(strSql) > 0);
            }
            else
            {
                strSql = "INSERT INTO tracker_info (IMEI,tracker_name,car_type) VALUES ('" +
                           SqlText(IMEI) + "','" + SqlText(trackerName) + "'," + cartype.ToString() + ")";
                return (RunNonQuerySQL(strSql) > 0);
            }
        }

        #region 更新数据库

        /// <summary>获取用于更新数据库的SQL INSERT语句。</summary>
        /// <param name="trackerinfo">定位信息。</param>
        /// <returns>返回SQL INSERT语句。</returns>
        private string getInsertOleDbCommand(DataStructure.ClsLocationInfo trackerinfo)
        {
            // Column and value lists must stay in the same order: the 17 base columns are always
            // written, and the 14 OBD columns are added to both lists only when OBDInfo is
            // present.
            string sql = "INSERT INTO gps_info_history (tracker_id,r_datetime,l_datetime," +
               "longitude,latitude,speed,altitude,azimuth,HDOP,gps_valid,sn,imei,tracker_state,odometers,battery,alarm_id,voltage1";
            if (trackerinfo.OBDInfo != null)
                sql = sql + ",Engine_RPM,Identifications,Coolant_Temperature,Fuel_Consumption,Intake_Air_Temperature,Fuel_Pressure,Air_Pressure,InAir_Pressure,Air_Flow, Throttle_Position,Single_Odometers,Fuel_Left,OBD_Problem_ID,OBD_State";

            sql = sql + ") VALUES (";
            sql = sql + "'" + SqlText(trackerinfo.TrackerID) + "'";
            // r_datetime is the local time at insert, while l_datetime on the next line is the
            // device's GPS time; every report query filters on l_datetime.
            sql = sql + ",#" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "#";
            sql = sql + ",#" + trackerinfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "#";
            // Six decimals fix the coordinate text, e.g. 113.5 becomes 113.500000; the decimal
            // separator comes from the current culture, which saveData and saveDataBatch set to
            // en-US first so that it is a dot.
            sql = sql + "," + trackerinfo.GpsInfo.Longitude.ToString("0.000000");
            sql = sql + "," + trackerinfo.GpsInfo.Latitude.ToString("0.000000");
            // Speed and HDOP keep one decimal, rounded: 12.36 becomes 12.4.
            sql = sql + "," + trackerinfo.GpsInfo.Speed.ToString("0.0");
            sql = sql + "," + trackerinfo.GpsInfo.Alititude.ToString();
            sql = sql + "," + trackerinfo.GpsInfo.Direction.ToString();
            sql = sql + "," + trackerinfo.GpsInfo.HDOP.ToString("0.0");
            // GPSValid is appended through ToString, giving the word True or False as the SQL
            // literal.
            sql = sql + "," + trackerinfo.GpsInfo.GPSValid.ToString();
            // SN and IMEI lose trailing NUL characters before quoting, as tracker names do in
            // saveTrackerName.
            sql = sql + ",'" + SqlText(trackerinfo.SNID.TrimEnd(new char[1])) + "'";
            sql = sql + ",'" + SqlText(trackerinfo.IMEIID.TrimEnd(new char[1])) + "'";
            sql = sql + ",'" + SqlText(trackerinfo.DeviceState.TrackerState) + "'";
            sql = sql + "," + trackerinfo.Odometers.ToString();
            sql = sql + "," + Convert.ToInt32(trackerinfo.Battery).ToString();
            sql = sql + "," + trackerinfo.DeviceState.Alarm.ToString();
            sql = sql + "," + trackerinfo.DeviceState.Voltage1.ToString("0.00");
            // Without OBD data the value list closes here, matching the shorter column list.
            if (trackerinfo.OBDInfo == null)
                sql = sql + ")";
            else
            {
                sql = sql + "," + trackerinfo.OBDInfo.Engine_RPM.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Identifications.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Coolant_Temperature.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Fuel_Consumption.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Intake_Air_Temperature.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Fuel_Pressure.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Air_Pressure.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.InAir_Pressure.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Air_Flow.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Throttle_Position.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Single_Odometers.ToString();
                sql = sql + "," + trackerinfo.OBDInfo.Fuel_Left.ToString();
                // Only the two OBD text fields are quoted; the other OBD values are appended as
                // bare numbers.
                sql = sql + ",'" + SqlText(trackerinfo.OBDInfo.OBD_Problem_ID) + "'";
                sql = sql + ",'" + SqlText(trackerinfo.OBDInfo.OBD_State) + "')";
            }
            return sql;
        }

        /// <summary>获取用于保存速度记录的SQL INSERT语句。</summary>
        /// <param name="speedlog">速度记录。</param>
        /// <returns>返回SQL INSERT语句。</returns>
        private string getInsertSpeedLog(DataStructure.ClsSpeedLog speedlog)
        {
            // The 21 columns here and the 21 values appended below must stay in step. Number and
            // date text follows the calling thread's current culture, since this method does not
            // set one.
            string sql = "INSERT INTO speedlog(IMEI,carnumber,vin,driverlicense,drivername,l_datetime,r_datetime,latitude,longitude,speed,ispulsespeed," +
                         "altitude,direction,odometers,satellitenumber,inputoutput,ad1,ad2,ad3,change,eventid) VALUES (";
            sql = sql + "'" + SqlText(speedlog.IMEI) + "'";
            sql = sql + ",'" + SqlText(speedlog.CarNumber) + "'";
            sql = sql + ",'" + SqlText(speedlog.VIN) + "'";
            sql = sql + ",'" + SqlText(speedlog.DriverLicense) + "'";
            sql = sql + ",'" + SqlText(speedlog.DriverName) + "'";
            // l_datetime takes the record's own time and r_datetime the insert time, the same
            // split as in gps_info_history.
            sql = sql + ",#" + speedlog.Time.ToString("yyyy-MM-dd HH:mm:ss") + "#";
            sql = sql + ",#" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "#";
            sql = sql + "," + speedlog.Latitude.ToString("0.000000");
            sql = sql + "," + speedlog.Longitude.ToString("0.000000");
            sql = sql + "," + speedlog.Speed.ToString();
            // isPulseSpeed and Changed are appended as the words True or False.
            sql = sql + "," + speedlog.isPulseSpeed.ToString();
            sql = sql + "," + speedlog.Altitude.ToString();
            sql = sql + "," + speedlog.Direction.ToString();
            sql = sql + "," + speedlog.Odometers.ToString();
            sql = sql + "," + speedlog.SatilliteNumber.ToString();
            sql = sql + ",'" + SqlText(speedlog.InputOutput) + "'";
            sql = sql + "," + speedlog.AD1.ToString();
            sql = sql + "," + speedlog.AD2.ToString();
            sql = sql + "," + speedlog.AD3.ToString();
            sql = sql + "," + speedlog.Changed.ToString();
            sql = sql + "," + speedlog.EventID.ToString() + ")";
            return sql;
        }
        /// <summary>将OBD故障信息保存到数据库中。（单条）</summary>
        /// <param name="pinfo">OBD故障信息</param>
        /// <returns>如果成功则返回 true ，否则返回值 false。</returns>
        public bool saveOBDProblemData(ClsOBDProblemInfo pinfo)
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbConnection conn = getConnection();
            cmd.Connection = conn;
            // Every value but the freeze frame is written into the SQL text; the binary frame goes
            // through the parameter below instead.
            string sql = "INSERT INTO obd_problem(IMEI,l_datetime,r_datetime,latitude,longitude,pid,freeze_frame) VALUES (";
            sql = sql + "'" + SqlText(pinfo.IMEI) + "'";                            
            sql = sql + ",#" + pinfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "#";
            sql = sql + ",#" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "#";
            sql = sql + "," + pinfo.Latitude.ToString("0.000000");
            sql = sql + "," + pinfo.Longitude.ToString("0.000000");
            sql = sql + ",'" + SqlText(pinfo.ProblemID) + "'";
            sql = sql + ",@freeze_frame)";
            // OleDb binds parameters by position, so this single parameter fills the only
            // placeholder whatever its name.
            OleDbParameter p = new OleDbParameter("@freeze_frame", OleDbType.Binary);
            p.Value = pinfo.FreezeFrame;               
            cmd.Parameters.Add(p);    
            cmd.CommandText = sql;
            int result = 0;
            try
            {
                result = cmd.ExecuteNonQuery();
                // True only when the INSERT reports at least one row; errors are logged and give
                // false.
                return result > 0;
            }
            catch (Exception exp)
            {
                Debug.WriteLine(exp.Message);
                return false;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>将速度记录保存到数据库中。（单条）</summary>
        /// <param name="pinfo">速度记录</param>
        /// <returns>如果成功则返回 true ，否则返回值 false。</returns>
        public bool saveSpeedLog(ClsSpeedLog pinfo)
        {
            OleDbCommand cmd = new OleDbCommand();
            string sql = getInsertSpeedLog(pinfo);
            OleDbConnection conn = getConnection();
            // A failed connection gives false; after that, execution errors are not caught here
            // and reach the caller, while the finally block still closes the connection.
            if (conn == null)
                return false;
            cmd.Connection = conn;
            cmd.CommandText = sql;
            try
            {
                return cmd.ExecuteNonQuery() > 0;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>将OBD故障信息列表保存到数据库中。（批量）</summary>
        /// <param name="problemList">OBD故障信息列表</param>
        /// <returns>如果成功则返回 true ，否则返回值 false。</returns>
        public bool saveOBDProblemDataBatch(List<ClsOBDProblemInfo> problemList)
        {
            OleDbConnection conn = getConnection();
            if (conn != null)
            {
                // The lock on this instance lets only one batch save, of any of the three kinds,
                // run at a time per ClsDB object; the connection is opened before waiting for the
                // lock.
                lock (this)
                {
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = conn;
                    try
                    {
                        
                        // One transaction covers the whole list: if any insert throws, Commit is
                        // never reached and closing the connection rolls back the inserts already
                        // made, so the list is stored completely or not at all. An empty list
                        // commits nothing and returns true.
                        cmd.Transaction = conn.BeginTransaction();
                        foreach (ClsOBDProblemInfo pinfo in problemList)
                        {
                            string sql = "INSERT INTO obd_problem(IMEI,l_datetime,r_datetime,latitude,longitude,pid,freeze_frame) VALUES (";
                            sql = sql + "'" + SqlText(pinfo.IMEI) + "'";                       
                            sql = sql + ",#" + pinfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "#";
                            sql = sql + ",#" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "#";
                            sql = sql + "," + pinfo.Latitude.ToString("0.000000");
                            sql = sql + "," + pinfo.Longitude.ToString("0.000000");
                            sql = sql + ",'" + SqlText(pinfo.ProblemID) + "'";
                            sql = sql + ",@freeze_frame)";
                            OleDbParameter p = new OleDbParameter("@freeze_frame", OleDbType.Binary);
                            p.Value = pinfo.FreezeFrame;
                            // The command is reused, so the previous record's parameter is cleared
                            // to keep exactly one parameter for the one placeholder.
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(p);
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                        cmd.Transaction.Commit();
                        return true;
                    }
                    catch (Exception exp)
                    {
                        Debug.WriteLine(exp.Message);
                        return false;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            else
                return false;
        }
        /// <summary>将速度记录列表保存到数据库中。（批量）</summary>
        /// <param name="speedloglist">速度记录列表</param>
        /// <returns>如果成功则返回 true ，否则返回值 false。</returns>
        public bool saveSpeedLogBatch(List<ClsSpeedLog> speedloglist)
        {
            OleDbConnection conn = getConnection();
            if (conn != null)
            {
                lock (this)
                {
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = conn;
                    try
                    {

                        // Same all-or-nothing transaction as saveOBDProblemDataBatch; an exception
                        // on any record means none of the list is stored and false is returned.
                        cmd.Transaction = conn.BeginTransaction();
                        foreach (ClsSpeedLog pinfo in speedloglist)
                        {
                            // Each record's INSERT text replaces the previous one on the reused
                            // command.
                            cmd.CommandText = getInsertSpeedLog(pinfo);
                            cmd.ExecuteNonQuery();
                        }
                        cmd.Transaction.Commit();
                        return true;
                    }
                    catch (Exception exp)
                    {
                        Debug.WriteLine(exp.Message);
                        return false;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            else
                return false;
        }

        /// <summary>将定位信息列表保存到数据库中。（批量）</summary>
        /// <param name="locationList">定位信息列表</param>
        /// <returns>如果成功则返回 true ，否则返回值 false。</returns>
        public bool saveDataBatch(List<ClsLocationInfo> locationList)
        {
            // en-US makes the decimal separator a dot and the time separator a colon in the text
            // built by getInsertOleDbCommand; the setting stays on the calling thread after this
            // method returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US"); 
            OleDbConnection conn = getConnection();
            if (conn != null)
            {
                lock (this)
                {
                OleDbCommand cmd =  new OleDbCommand()   ;
                cmd.Connection = conn;
                try
                {
                    
                    // All locations go in one transaction, committed only after every insert
                    // succeeded; any exception leaves nothing stored and returns false.
                    cmd.Transaction = conn.BeginTransaction();                    
                    foreach (ClsLocationInfo lInfo in locationList)
                    {
                        cmd.CommandText = getInsertOleDbCommand(lInfo);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.Transaction.Commit();
                    return true;
                }
                catch (Exception exp)
                {
                    Debug.WriteLine(exp.Message);
                    return false;
                }
                finally
                {
                    conn.Close();
                }
                }
            }
            else
                return false;
        }
        /// <summary>将定位信息保存到数据库中。（单条）</summary>
        /// <param name="linfo">定位信息</param>
        /// <returns>如果成功则返回 true ，否则返回值 false。</returns>
        public bool saveData(ClsLocationInfo linfo)
        {

            // Same culture setting as saveDataBatch, needed before getInsertOleDbCommand formats
            // numbers and times.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US"); 
            string sql = getInsertOleDbCommand(linfo);
            OleDbConnection conn = getConnection();
            if (conn != null)
            {
                try
                {
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    int result = cmd.ExecuteNonQuery();
                    // One INSERT affects one row when it succeeds; 0 rows or an exception both
                    // give false.
                    if (result > 0)
                        return true;
                    return false;
                }
                catch (Exception exp)
                {
                    Debug.WriteLine(exp.Message);
                    return false;
                }
                finally
                {
                    conn.Close();
                }
            }
            else
                return false;
        }
        #endregion

        #region 辅助方法


        /// <summary>替换掉不可能为Null的数据库记录值</summary>
        /// <param name="v">原值</param>
        /// <param name="eDBType">转化为的类型</param>
        /// <returns>如果v为DBNull.Value则返回eDBType类型的默认数值,否则返回原值v</returns>
        protected object GetMayNullDBValue(object v, DbType eDBType)
        {
            // Non-null values come back unchanged whatever eDBType says; only DBNull is swapped
            // for a typed zero, an empty string or a fixed DateTime.
            object retValue = v;

            if (v == DBNull.Value)
            {
                switch (eDBType)
                {
                    case DbType.Boolean:
                        retValue = false;
                        break;
                    case DbType.String:
                        retValue = "";
                        break;
                    case DbType.UInt32:
                        retValue = 0u;
                        break;
                    case DbType.Int16:
                        retValue = (short)0;
                        break;
                    case DbType.Int32:
                        retValue = 0;
                        break;
                    case DbType.Int64:
                        retValue = 0L;
                        break;
                    case DbType.Single:
                        retValue = 0.0F;
                        break;
                    case DbType.Double:
                        retValue = 0.0;
                        break;
                    case DbType.Decimal:
                        retValue = new Decimal(0);
                        break;
                    case DbType.DateTime:
                    case DbType.Time:
                        // DateTime and Time both map to this fixed date rather than
                        // DateTime.MinValue, so code that tests for MinValue will not see these
                        // values as unset.
                        retValue = new System.DateTime(1970, 1, 1);
                        break;
                    default:
                        // Unlisted types such as DbType.Guid also give an empty string.
                        retValue = "";
                        break;
                }
            }

            return retValue;
        }
        /// <summary>转义SQL字符串常量中的单引号。</summary>
        /// <param name="value">原字符串</param>
        /// <returns>可放入单引号中的字符串</returns>
        private static string SqlText(string value)
        {
            // A null input stays null; concatenated into SQL it becomes an empty string, so a null
            // IMEI is stored as ''.
            if (value == null)
                return null;
            // Doubling each quote keeps the value inside its quotes: O'Neil becomes O''Neil and is
            // stored as O'Neil.
            return value.Replace("'", "''");
        }
        /// <summary>分割设备状态</summary>
        /// <param name="strState">两位十六进制表示的输入状态</param>
        /// <param name="devicestate">设备状态</param>
        /// <returns>如果成功则返回 true ，否则返回值 false。</returns>
        private bool SplitDeviceState(string strState, ClsDeviceState devicestate)
        {
            // Only a two-character string is decoded; any other length leaves devicestate
            // untouched, TrackerState included, and returns false. Non-hex characters make
            // Convert.ToByte throw a FormatException.
            if (strState.Length == 2)
            {
                devicestate.TrackerState = strState;
                // Each bit of the parsed byte is one input, bit 0 to Input1 through bit 7 to
                // Input8: "A5" is 0xA5 = 10100101, so Input1, Input3, Input6 and Input8 are true
                // and the rest false.
                byte s = Convert.ToByte(strState, 16);
                devicestate.Input1 = Convert.ToBoolean((s & 0x01));
                devicestate.Input2 = Convert.ToBoolean((s & 0x02));
                devicestate.Input3 = Convert.ToBoolean((s & 0x04));
                devicestate.Input4 = Convert.ToBoolean((s & 0x08));
                devicestate.Input5 = Convert.ToBoolean((s & 0x10));
                devicestate.Input6 = Convert.ToBoolean((s & 0x20));
                devicestate.Input7 = Convert.ToBoolean((s & 0x40));
                devicestate.Input8 = Convert.ToBoolean((s & 0x80));
                return true;
            }
            else
                return false;
        }
        #endregion

        #region 报表
        /// <summary>获取设备序列号ID。</summary>     
        /// <returns>如果成功则返回设备序列号列表。</returns>    
        public List<string> getAllIMEI()
        {
            // DISTINCT returns each IMEI once, and empty values are dropped in the loop; a failed
            // query gives an empty list rather than null.
            string strSQL = "SELECT DISTINCT IMEI FROM [gps_info_history]";
            OleDbDataReader dr = this.getReaderBySQL(strSQL);
            List<string> strID = new List<string>();
            if (dr != null)
            {
                while (dr.Read())
                {
                    string imei = dr["IMEI"].ToString();
                    if (imei.Length > 0)
                        strID.Add(imei);
                }
                // Closing the reader also closes its connection through CloseConnection.
                dr.Close();
                return strID;
            }
            else
                return strID;
        }
        /// <summary>获取设备序列号ID。</summary>     
        /// <returns>如果成功则返回设备序列号列表。</returns>    
        public List<string> getAllFaultIMEI()
        {
            // Same as getAllIMEI, but over the obd_problem table.
            string strSQL = "SELECT DISTINCT IMEI FROM [obd_problem]";
            OleDbDataReader dr = this.getReaderBySQL(strSQL);
            List<string> strID = new List<string>();
            if (dr != null)
            {
                while (dr.Read())
                {
                    string imei = dr["IMEI"].ToString();
                    if (imei.Length > 0)
                        strID.Add(imei);
                }
                dr.Close();
                return strID;
            }
            else
                return strID;
        }
        /// <summary>获取设备序列号ID。</summary>     
        /// <returns>如果成功则返回设备序列号列表。</returns>    
        public List<string> getAllSpeedLogIMEI()
        {
            // Same as getAllIMEI, but over the speedlog table.
            string strSQL = "SELECT DISTINCT IMEI FROM [speedlog]";
            OleDbDataReader dr = this.getReaderBySQL(strSQL);
            List<string> strID = new List<string>();
            if (dr != null)
            {
                while (dr.Read())
                {
                    string imei = dr["IMEI"].ToString();
                    if (imei.Length > 0)
                        strID.Add(imei);
                }
                dr.Close();
                return strID;
            }
            else
                return strID;
        }

        /// <summary>
        /// Maps each IMEI in tracker_info to its tracker_name; a failed query gives an empty
        /// dictionary.
        /// </summary>
        public Dictionary<string, string> getAllTrackerNames()
        {
            String strSQL = "SELECT * FROM [tracker_info]";
            OleDbDataReader dr = this.getReaderBySQL(strSQL);
            Dictionary<string, string> trackernames = new Dictionary<string, string>();
            if (dr != null)
            {
                while (dr.Read())
                {
                    // Dictionary.Add throws an ArgumentException on a repeated IMEI;
                    // saveTrackerName and saveTrackerNameCarType update an existing IMEI rather
                    // than inserting a second row.
                    trackernames.Add(dr["IMEI"].ToString(),dr["tracker_name"].ToString());
                }
                dr.Close();
                return trackernames;
            }
            else
                return trackernames;
        }

        /// <summary>按行程获取报警生成报告。</summary>     
        /// <param name="beginTime">起始时间。</param>
        /// <param name="endTime">终止时间。</param>
        /// <returns>如果成功则返回行程信息列表。</returns>
        public List<ClsTripInfo> getTripInfo(DateTime beginTime, DateTime endTime, int searchType, String imei)
        {
            string strSQL = "";
            // Only the eight event IDs that open or close a trip are read for one IMEI, in time
            // order, because the loop pairs each closing event with the latest opening event
            // before it. DISTINCT drops rows that repeat in every selected column.
            strSQL = "SELECT DISTINCT " + allColumn + " FROM [gps_info_history] " +
                     "WHERE [l_datetime]>=#" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "# AND [l_datetime]<=#" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "#  AND [IMEI]='" + SqlText(imei) + "' AND ([alarm_id]=29 OR [alarm_id]=40 OR [alarm_id]=41 OR [alarm_id]=42 OR [alarm_id]=59 OR [alarm_id]=60 OR [alarm_id]=144 OR [alarm_id]=145) ORDER BY [l_datetime]";
            OleDbDataReader dr = this.getReaderBySQL(strSQL);
            if (dr != null)
            {
                List<ClsTripInfo> triplist = new List<ClsTripInfo>();
                ClsTripInfo tripInfo = null;
                while (dr.Read())
                {
                    int eventid = Convert.ToInt32(dr["alarm_id"]);
                    switch (eventid)
                    {
                        case 29:
                        case 42:
                        case 59:
                        case 144:
                            {
                                // Any opening event starts a fresh trip, discarding an earlier one
                                // that never got a closing event that passed the test below.
                                tripInfo = new ClsTripInfo();
                                tripInfo.IMEI = dr["IMEI"].ToString();
                                tripInfo.BeginTime = Convert.ToDateTime(dr["l_datetime"]);
                                tripInfo.BeginOdometers = Convert.ToUInt32(dr["odometers"]);
                                tripInfo.foundEnd = false;
                            }
                            break;
                        case 40:
                        case 41:
                        case 60:
                        case 145:
                            {
                                if (tripInfo != null)
                                {
                                    DateTime tripEndTime = Convert.ToDateTime(dr["l_datetime"]);
                                    UInt32 endOdometers = Convert.ToUInt32(dr["odometers"]);
                                    {
                                        // A close counts only if the trip lasted more than 10
                                        // minutes and the odometer rose by more than 1000;
                                        // otherwise the trip stays open and a later closing event
                                        // can still end it.
                                        if ((tripEndTime - tripInfo.BeginTime).TotalMinutes > 10 && endOdometers - tripInfo.BeginOdometers > 1000)
                                        {
                                            tripInfo.EndTime = tripEndTime;
                                            tripInfo.EndOdometers = endOdometers;
                                            // Average speed is the odometer gain divided by 1000,
                                            // per hour of trip: from 50000 to 70000 in 30 minutes
                                            // gives 20000 / 1000 / 0.5 = 40.
                                            tripInfo.AverageSpeed = Convert.ToDouble(tripInfo.EndOdometers - tripInfo.BeginOdometers) / 1000 / (tripInfo.EndTime - tripInfo.BeginTime).TotalHours;
                                            tripInfo.foundEnd = true;
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    if (tripInfo != null)
                    {
                        // A completed trip is stored and the slot cleared, so closing events
                        // before the next opening event are ignored.
                        if (tripInfo.foundEnd)
                        {
                            triplist.Add(tripInfo);
                            tripInfo = null;
                        }
                    }
                }
                dr.Close();
                // A failed query returns null rather than an empty list; an IMEI with no completed
                // trips gives an empty list.
                return triplist;
            }
            else
                return null;
        }




        /// <summary>按时间或者设备序列号获取速度记录。</summary>     
        /// <param name="beginTime">起始时间。</param>
        /// <param name="endTime">终止时间。</param>
        /// <returns>如果成功则返回速度记录列表。</returns>  
        public List<ClsSpeedLog> getSpeedLogList(DateTime beginTime, DateTime endTime, int searchType, string searchkey, String Order = "DESC")
        {
            // Rows are filtered on l_datetime, inclusive at both ends; DISTINCT removes rows equal
            // in every selected column, and r_datetime is not selected, so a record saved twice
            // comes back once.
            string strSQL = "SELECT DISTINCT IMEI,carnumber,vin,driverlicense,drivername,l_datetime,latitude,longitude,speed,ispulsespeed,altitude," +
                         "direction,odometers,satellitenumber,inputoutput,ad1,ad2,ad3,change,eventid FROM [speedlog] " +
                         "WHERE [l_datetime]>=#" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "# AND [l_datetime]<=#" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "# ";
            // The key is a substring match on IMEI: "123" matches any IMEI containing 123, and an
            // empty key matches every non-null IMEI.
            strSQL = strSQL + " AND [IMEI] like '%" + SqlText(searchkey) + "%' ";

            // Only "ASC", in any letter case, sorts ascending; every other Order value, null
            // included, gives DESC, so only one of those two words ever reaches the SQL.
            strSQL = strSQL + "  ORDER BY [l_datetime] " + (String.Equals(Order, "ASC", StringComparison.OrdinalIgnoreCase) ? "ASC" : "DESC");
            OleDbDataReader dr = this.getReaderBySQL(strSQL);
            if (dr != null)
            {
                List<ClsSpeedLog> logList = new List<ClsSpeedLog>();
                while (dr.Read())
                {
                    ClsSpeedLog log = new ClsSpeedLog();
                    log.IMEI = dr["IMEI"].ToString();
                    log.CarNumber = dr["CarNumber"].ToString();
                    log.VIN= dr["VIN"].ToString();
                    log.DriverLicense = dr["driverlicense"].ToString();
                    log.DriverName = dr["drivername"].ToString();
                    log.Time = Convert.ToDateTime(dr["l_datetime"]);
                    log.Latitude = Convert.ToDouble(dr["latitude"]);
                    log.Longitude = Convert.ToDouble(dr["longitude"]);
                    log.Speed = Convert.ToUInt16(dr["speed"]);
                    log.isPulseSpeed = Convert.ToBoolean(dr["ispulsespeed"]);
                    log.Altitude = Convert.ToUInt16(dr["altitude"]);
                    log.Direction = Convert.ToUInt16(dr["direction"]);
                    log.Odometers = Convert.ToUInt32(dr["Odometers"]);
                    log.SatilliteNumber = Convert.ToByte(dr["satellitenumber"]);
                    log.EventID = Convert.ToByte(dr["eventid"]);
                    log.InputOutput = dr["inputoutput"].ToString();
                    log.AD1 = Convert.ToUInt16(dr["AD1"]);
                    log.AD2 = Convert.ToUInt16(dr["AD2"]);
                    log.AD3 = Convert.ToUInt16(dr["AD3"]);
                    log.Changed = Convert.ToBoolean(dr["change"]);
                    logList.Add(log);
                }
                dr.Close();
                // Null from this method means the query failed; getDateReport turns that into an
                // empty report list.
                return logList;
            }
            else
                return null;
        }

        /// <summary>按时间或者设备序列号生成每日行车报告。</summary>     
        /// <param name="beginTime">起始时间。</param>
        /// <param name="endTime">终止时间。</param>
        /// <returns>返回每日报告列表。</returns>  
        public List<DateReport> getDateReport(DateTime beginTime, DateTime endTime, int searchType, string searchkey)
        {
            List<DateReport> reportlist = new List<DateReport>();
            // Ascending order matters: the loop assumes each record is no earlier than the one
            // before when it decides where a report ends and pairs ignitions with stops.
            List<ClsSpeedLog> speedlist = getSpeedLogList(beginTime, endTime, searchType, searchkey, "ASC");
            if (speedlist == null)
                return reportlist;
            DateReport report = null;
            foreach (ClsSpeedLog speedlog in speedlist)
            {
                if (report == null)
                    report = new DateReport();
                else
                {
                    // A record more than one day after ReportDate, the first ignition's date at
                    // midnight, closes the report. Until an ignition sets ReportDate it is
                    // MinValue, so every record before the first ignition starts a new report and
                    // the counts gathered so far are dropped.
                    if (report.ReportDate.AddDays(1) < speedlog.Time)
                    {
                        // A report is kept only when both an ignition and a later stop were seen.
                        if(report.StartTime != DateTime.MinValue && report.StopTime != DateTime.MinValue)
                            reportlist.Add(report);
                        report = new DateReport();
                    }
                    
                }
                int eventid = Convert.ToInt32(speedlog.EventID);
                switch (eventid)
                {
                    case 42://点火
                        {
                            // The first ignition of a report sets its date, at midnight of that
                            // day, and copies the driver and vehicle details from that record.
                            if (report.ReportDate == DateTime.MinValue)
                            {
                                report.ReportDate = speedlog.Time.Date;
                                report.IMEI = speedlog.IMEI;
                                report.CarNumber = speedlog.CarNumber;
                                report.DriverLicense = speedlog.DriverLicense;
                                report.DriverName = speedlog.DriverName;
                                report.VIN = speedlog.VIN;
                                report.RunTime = new TimeSpan(0);
                            }
                            if (report.StartTime == DateTime.MinValue)
                                report.StartTime = speedlog.Time;
                            // tmpStartTime marks the start of the current running segment; a
                            // second ignition before any stop keeps the earlier start.
                            if (report.tmpStartTime == DateTime.MinValue)
                                report.tmpStartTime = speedlog.Time;
                        }
                        break;
                    case 41://熄火
                        {
                            if (report.StartTime != DateTime.MinValue)
                            {
                                // StopTime is overwritten by every stop after the first ignition,
                                // so it ends as the last stop in the report.
                                report.StopTime = speedlog.Time;
                            }
                            if (report.tmpStartTime != DateTime.MinValue)
                            {
                                report.tmpStopTime = speedlog.Time;
                                // Each ignition-to-stop segment is added to RunTime: 08:00 to
                                // 09:30 and 10:00 to 10:45 give 1:30 + 0:45 = 2:15.
                                report.RunTime = report.RunTime.Add(report.tmpStopTime - report.tmpStartTime);
                                report.tmpStartTime = DateTime.MinValue;
                                report.tmpStopTime = DateTime.MinValue;
                            }
                            // Every stop counts as a parking, even one with no ignition before it
                            // in this report.
                            report.Parking += 1;
                        }
                        break;
                    // Events 49 and 59 only raise counters on the current report and do not set
                    // its date.
                    case 49:
                        {
                            report.Speeding += 1;
                        }
                        break;
                    case 59:
                        report.IllegalDoorOpen += 1;
                        break;
                }
            }
            // The day check never closes the last report, so it is added here under the same
            // start-and-stop rule.
            if (report != null && report.StartTime != DateTime.MinValue && report.StopTime != DateTime.MinValue)
                reportlist.Add(report);
            return reportlist;
        }



        /// <summary>按时间或者设备序列号获取OBD信息。</summary>     
        /// <param name="beginTime">起始时间。</param>
        /// <param name="endTime">终止时间。</param>
        /// <param name="searchType">搜索类型</param>
        /// <param name="searchkey">关键字</param>
        /// <returns>如果成功则返回OBD信息列表。</returns>      
        public List<ClsOBDProblemInfo> getOBDInfoRecord(DateTime beginTime, DateTime endTime, int searchType, string searchkey)
        {
            string strSQL = "SELECT * FROM [obd_problem] " +
                "WHERE [l_datetime]>=#" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "# AND [l_datetime]<=#" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "#";
                
                // Substring match on IMEI, as in getSpeedLogList.
                strSQL = strSQL + " AND [IMEI] like '%" + SqlText(searchkey) + "%' ";
            // Rows sharing IMEI, l_datetime and pid collapse to the one with the smallest ID, so a
            // problem stored more than once is listed once.
            strSQL = strSQL + " AND ID in (select min(ID) from obd_problem group by " + this.allFaultColumn + ")";      
            strSQL = strSQL + " ORDER BY [l_datetime] DESC";
            OleDbDataReader dr = this.getReaderBySQL(strSQL);
            if (dr != null)
            {
                List<ClsOBDProblemInfo> locationInfoList = new List<ClsOBDProblemInfo>();
                while (dr.Read())
                {
                    ClsOBDProblemInfo pinfo = new ClsOBDProblemInfo();
                    pinfo.IMEI = dr["IMEI"].ToString();
                    pinfo.GPSTime = Convert.ToDateTime(dr["l_datetime"]);
                    pinfo.RecordTime = Convert.ToDateTime(dr["r_datetime"]);
                    pinfo.Latitude = Convert.ToDouble(dr["latitude"]);
                    pinfo.Longitude = Convert.ToDouble(dr["longitude"]);
                    pinfo.ProblemID = dr["pid"].ToString();
                    // DBNull turns into an empty string here, so a missing freeze frame leaves
                    // FreezeFrame unset rather than failing the byte[] cast.
                    if (dr["freeze_frame"].ToString() != "")
                    {
                        pinfo.FreezeFrame = (byte[])dr["freeze_frame"];
                    }
                    locationInfoList.Add(pinfo);
                }
                dr.Close();
                // Newest first; null from this method means the query failed.
                return locationInfoList;
            }
            else
                return null;
        }
        /// <summary>按时间或者设备序列号获取设备位置信息。</summary>     
        /// <param name="beginTime">起始时间。</param>
        /// <param name="endTime">终止时间。</param>
        /// <returns>如果成功则返回定位信息列表。</returns>
        public List<ClsLocationInfo> getLocationInfoRecord(DateTime beginTime, DateTime endTime, int searchType, string searchkey, int MinSpeed)
        {

            // The base filter is the inclusive l_datetime range; searchType then picks the field
            // for the substring match: 0 SN, 1 IMEI, 2 Tracker_id, and any other value adds no key
            // filter.
            string strSQL = "SELECT DISTINCT " + allColumn + "  FROM [gps_info_history] " +
                     "WHERE [l_datetime]>=#" + beginTime.ToString("yyyy-MM-dd HH:mm:ss") + "# AND [l_datetime]<=#" + endTime.ToString("yyyy-MM-dd HH:mm:ss") + "# ";
            if (searchType == 0)
            {
                strSQL = strSQL + " AND [SN] like '%" + SqlText(searchkey) + "%' ";
            }
            else if (searchType == 1)
                strSQL = strSQL + " AND [IMEI] like '%" + SqlText(searchkey) + "%' ";
            else if (searchType == 2)
                strSQL = strSQL + " AND [Tracker_id] like '%" + SqlText(searchkey) + "%' ";
            // Keeps rows whose Speed is at or above MinSpeed; 0 keeps every row with a
            // non-negative speed.
            strSQL = strSQL + " AND [Speed]>=" + MinSpeed.ToString();
            strSQL = strSQL + " ORDER BY [l_datetime] DESC";
            OleDbDataReader dr = this.getReaderBySQL(strSQL);
            if (dr != null)
            {
                List<ClsLocationInfo> locationInfoList = new List<ClsLocationInfo>();
                while (dr.Read())
                {
                    ClsLocationInfo linfo = new ClsLocationInfo();
                    linfo.TrackerID = GetMayNullDBValue(dr["tracker_id"], DbType.String).ToString();
                    linfo.SNID = GetMayNullDBValue(dr["sn"], DbType.String).ToString();
                    linfo.IMEIID = GetMayNullDBValue(dr["imei"], DbType.String).ToString();
                    linfo.GpsInfo.Alititude = Convert.ToInt32(dr["altitude"]);                    
                    linfo.GpsInfo.Direction = Convert.ToInt16(dr["azimuth"]);
                    linfo.GpsInfo.GPSTime = Convert.ToDateTime(dr["l_datetime"]);
                    // GPSValid is set true for every row read back; gps_valid is not among the
                    // selected columns.
                    linfo.GpsInfo.GPSValid = true;
                    linfo.GpsInfo.HDOP = Convert.ToDouble(dr["HDOP"]);
                    linfo.GpsInfo.Latitude = Convert.ToDouble(dr["Latitude"]);
                    linfo.GpsInfo.Longitude = Convert.ToDouble(dr["Longitude"]);
                    linfo.GpsInfo.Speed = Convert.ToDouble(dr["speed"]);
                    linfo.Odometers = Convert.ToUInt32(dr["odometers"]);
                    linfo.DeviceState = new ClsDeviceState();
                    // Fills TrackerState and Input1 to Input8 from the two-hex-digit state; any
                    // other length leaves them at their defaults.
                    SplitDeviceState(dr["tracker_state"].ToString(), linfo.DeviceState);                    
                    linfo.DeviceState.Alarm = Convert.ToUInt32(dr["alarm_id"]);                    
                    // A null voltage becomes 0 through the Int32 default, then 0.0.
                    linfo.DeviceState.Voltage1 = Convert.ToDouble(GetMayNullDBValue(dr["Voltage1"], DbType.Int32));

                    // OBDInfo is always created, so rows saved without OBD data come back with
                    // zeros and empty strings rather than a null OBDInfo.
                    linfo.OBDInfo = new ClsOBDInfo();
                    linfo.OBDInfo.Air_Flow = Convert.ToInt32(GetMayNullDBValue(dr["Air_Flow"], DbType.Int32));
                    linfo.OBDInfo.Air_Pressure = Convert.ToInt32(GetMayNullDBValue(dr["Air_Pressure"], DbType.Int32));
                    linfo.OBDInfo.Coolant_Temperature = Convert.ToInt32(GetMayNullDBValue(dr["Coolant_Temperature"], DbType.Int32));
                    linfo.OBDInfo.Engine_RPM = Convert.ToInt32(GetMayNullDBValue(dr["Engine_RPM"], DbType.Int32));
                    linfo.OBDInfo.Fuel_Consumption = Convert.ToInt32(GetMayNullDBValue(dr["Fuel_Consumption"], DbType.Int32));
                    linfo.OBDInfo.Fuel_Left = Convert.ToInt32(GetMayNullDBValue(dr["Fuel_Left"], DbType.Int32));
                    linfo.OBDInfo.Fuel_Pressure = Convert.ToInt32(GetMayNullDBValue(dr["Fuel_Pressure"], DbType.Int32));
                    linfo.OBDInfo.Identifications = Convert.ToInt32(GetMayNullDBValue(dr["Identifications"], DbType.Int32));
                    linfo.OBDInfo.InAir_Pressure = Convert.ToInt32(GetMayNullDBValue(dr["InAir_Pressure"], DbType.Int32));
                    linfo.OBDInfo.Intake_Air_Temperature = Convert.ToInt32(GetMayNullDBValue(dr["Intake_Air_Temperature"], DbType.Int32));
                    linfo.OBDInfo.Single_Odometers = Convert.ToUInt32(GetMayNullDBValue(dr["Single_Odometers"], DbType.Int32));
                    linfo.OBDInfo.Throttle_Position = Convert.ToInt32(GetMayNullDBValue(dr["Throttle_Position"], DbType.Int32));
                    linfo.OBDInfo.OBD_Problem_ID = GetMayNullDBValue(dr["OBD_Problem_ID"], DbType.String).ToString();
                    linfo.OBDInfo.OBD_State = GetMayNullDBValue(dr["OBD_State"], DbType.String).ToString();
                    locationInfoList.Add(linfo);
                }
                dr.Close();
                return locationInfoList;
            }
            else
                return null;
        }

        #endregion
        #region 配置函数
        /// <summary>根据设备IMEI号获取车辆类型。</summary>     
        /// <param name="imei">设备IMEI号。</param>     
        /// <returns>如果成功则返回车辆类型，否则返回 0。</returns>     
        public int getCarTypeByIMEI(String imei)
        {
            int cartype = 0;
            OleDbCommand cmd = new OleDbCommand();
            OleDbConnection conn = getConnection();
            cmd.Connection = conn;
            string sql = "select car_type from tracker_info where IMEI='" + SqlText(imei) + "'";
            cmd.CommandText = sql;
            try
            {
                // ExecuteScalar gives null when no tracker_info row has this IMEI; the unboxing
                // cast then throws and the catch returns 0, as it does for a non-Int32 value or a
                // failed query.
                cartype = (int)cmd.ExecuteScalar();
            }
            catch (Exception exp)
            {
                Debug.WriteLine(exp.Message);
                cartype = 0;
            }
            finally
            {
                conn.Close();
            }
            return cartype;
        }


        #endregion
    }
}
