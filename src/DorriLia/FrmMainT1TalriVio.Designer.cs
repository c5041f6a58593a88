using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorriLia
{
    partial class FrmMainT1TalriVio
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void  chkEngineOffIntervalDisable_CheckedChanged(object sender, EventArgs e)
        {
        	numEngineOffInterval.Enabled = !chkEngineOffIntervalDisable.Checked;
        }
        private void grvSpeedLog_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        
        }
        private void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSearchType.SelectedIndex == 0)
            {
                grvDataInfo.Visible = true;
                grvTrip.Visible = false;
            }
            else if (cmbSearchType.SelectedIndex == 1)
            {
                grvDataInfo.Visible = false;
                grvTrip.Visible = true;
            }
        }
        private void cmbTrackerLogSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTrackerLogSearchType.SelectedIndex == 0)
            {
                grvSpeedLog.Visible = true;
                grvTrackerLogReport.Visible = false;
            }
            else if (cmbTrackerLogSearchType.SelectedIndex == 1)
            {
                grvSpeedLog.Visible = false;
                grvTrackerLogReport.Visible = true;
            }
        }
        private void btnTrackLine_Click(object sender, EventArgs e)
        {        	
        	if (cmbSearchIMEISpeed.SelectedIndex != -1)
        	{
	        	DateTime ds = dtpFaultAfter.Value;
	        	DateTime de = dtpFaultBefore.Value;
	        	string imei = "";
	        	if (cmbSearchIMEISpeed.SelectedItem != null)
	        		imei = ((ComboBoxItem)cmbSearchIMEISpeed.SelectedItem).Value.ToString();
	        	List<DataStructure.ClsSpeedLog> sl = Program.g_DataBase.getSpeedLogList(ds, de, 1, imei, "DESC");
	        	List<DataStructure.ClsLocationInfo> li = getTrackerInfoFromSpeedList(sl);
				FrmHistoryMap fhm = new FrmHistoryMap();
				fhm.LineAL = li;
				fhm.Show(Program.g_frmMainT1TalriVio);
        	}
        	else
        		Program.MessageBoxShow(DorriLia.Resources.WinFormResource.PlsSelectOneTrackerBeforeShowTrackingLine, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void grvSpeedLog_DoubleClick(object sender, EventArgs e)
        {
        	showHistoryOnMap2(grvSpeedLog);
        }
        private List<DataStructure.ClsLocationInfo> getTrackerInfoFromSpeedList(List<DataStructure.ClsSpeedLog> slst)
        {
		 	List<DataStructure.ClsLocationInfo> cliAL = new List<DataStructure.ClsLocationInfo>();
		 	DataStructure.ClsLocationInfo cli;
		 	foreach (DataStructure.ClsSpeedLog item in slst)
		 	{
		 		cli = new DataStructure.ClsLocationInfo();
		 		cli.GpsInfo = new DataStructure.ClsGPSInfo();
		 		cli.IMEIID = item.IMEI;
		 		cli.GpsInfo.GPSTime = item.Time;
		 		cli.GpsInfo.GPSValid = true;
		 		cli.GpsInfo.Latitude = item.Latitude;
		 		cli.GpsInfo.Longitude = item.Longitude;
		 		cli.GpsInfo.Speed = item.Speed;
		 		cli.GpsInfo.Alititude = item.Altitude;
		 		cli.GpsInfo.Direction = (short)item.Direction;
		 		cli.DeviceState.Alarm = item.EventID;
	        	cliAL.Add(cli);			 		
		 	}
		 	return cliAL;
        }
        private List<DataStructure.ClsLocationInfo> getTrackerInfoFromDataGridView2(DataGridView drv)
        {
        	List<DataStructure.ClsLocationInfo> tiAL = new List<DataStructure.ClsLocationInfo>();
            DataStructure.ClsLocationInfo ti;
            foreach (DataGridViewRow item in drv.SelectedRows)
            {
                if (!item.IsNewRow)
                {
                    ti = new DataStructure.ClsLocationInfo();
                    ti.GpsInfo = new DataStructure.ClsGPSInfo();
                    ti.IMEIID = item.Cells[0].Value.ToString();
                    ti.GpsInfo.GPSTime = Convert.ToDateTime(item.Cells[5].Value);
                    ti.GpsInfo.GPSValid = true;
                    ti.GpsInfo.Latitude = Convert.ToDouble(item.Cells[6].Value);
                    ti.GpsInfo.Longitude = Convert.ToDouble(item.Cells[7].Value);
                    ti.GpsInfo.Speed = Convert.ToDouble(item.Cells[8].Value);
                    ti.GpsInfo.Alititude = Convert.ToInt32(item.Cells[10].Value);
                    ti.GpsInfo.Direction = Convert.ToInt16(item.Cells[11].Value);
                    tiAL.Add(ti);
                }
            }
            return tiAL;
        }
        private void showHistoryOnMap2(DataGridView drv)
        {
            
            List<DataStructure.ClsLocationInfo> tiAL = getTrackerInfoFromDataGridView2(drv);
            if (tiAL.Count > 0)
            {
                if (tiAL.Count < 500)
                {
                    FrmHistoryMap fhm = new FrmHistoryMap();
                    fhm.TrackerInfoAL = tiAL;
                    fhm.Show(Program.g_frmMainT1TalriVio);
                }

            }
        }
        private void cmbSearchIMEISpeed_Click(object sender, EventArgs e)
        {
            inicmbFaultIMEI();
        }
    }
}
