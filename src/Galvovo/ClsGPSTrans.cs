using System;
using System.Windows.Forms;
using DataStructure;

namespace Galvovo
{   
	/// <summary>
	///   该类封装了所有对GPS接受到的
	/// </summary>
	internal class ClsGPSTrans
	{
        /// <summary>
        /// 将提供的地理坐标 度(东/北) 参数转化为 GPS格式的度分
        /// </summary>
        /// <param name="x">东经度度数</param>
        /// <param name="y">北纬度度数</param>
        /// <param name="gpsX">东经gps格式</param>
        /// <param name="gpsY">北纬gps格式</param>
        /// <param name="NS">南北纬标识</param>
        /// <param name="EW">东西经标识</param>
        public static void LongiLatiToGPS(double x, double y, out string gpsX, out string gpsY, out string NS, out string EW)
        {
            // Zero counts as west here, and below zero latitude counts as south; only strictly
            // positive values get E or N.
            if (x > 0)
                EW = "E";
            else
                EW = "W";

            x = Math.Abs(x);
            // Whole degrees come from the absolute value, so the sign lives only in EW and NS.
            int ix = (int)Math.Floor(x);
            double ruiyx = (x - ix) * 60;
            // Longitude degrees are padded to three digits and minutes to 00.0000, e.g. 116.5
            // becomes "11630.0000".
            gpsX = ix.ToString().PadLeft(3, '0') + ruiyx.ToString("00.0000");

            if (y > 0)
                NS = "N";
            else
                NS = "S";

            y = Math.Abs(y);
            int iy = (int)Math.Floor(y);
            double ruiyy = (y - iy) * 60;
            // Latitude degrees take two digits, e.g. 39.25 becomes "3915.0000".
            gpsY = iy.ToString().PadLeft(2, '0') + ruiyy.ToString("00.0000");            
        }

		/// <summary>
		///   将GPS在接受模块中的数据格式转变成长纬度的格式
		/// </summary>
		/// <param name="xFromGPS" Type="string">
		///   <para>
		///     GPS格式的经度
		///   </para>
		/// </param>
		/// <param name="yFromGPS" Type="string">
		///   <para>
		///     GPS格式的纬度
		///   </para>
		/// </param>
		/// <param name="x" Type="double">
		///   <para>
		///     解析成地理坐标的X坐标
		///   </para>
		/// </param>
		/// <param name="y" Type="double">
		///   <para>
		///     解析成地理坐标的Y坐标
		///   </para>
		/// </param>
		public static void GPSToLongiLati(string xFromGPS, string yFromGPS, out double x, out double y)
		{
			x = 0;
			y = 0;

			try
			{
				// Strings shorter than these lengths leave both outputs at 0 without raising.
				if ((xFromGPS.Length >= 10) && (yFromGPS.Length >= 9))
				{
					string xDu = "0";
					string xFen = "0";
					string yDu = "0";
					string yFen = "0";

					string[] arrayX = xFromGPS.Split('.');
					if (2 == arrayX.Length)
					{
						// The last two digits before the dot are minutes and the rest are degrees,
						// e.g. "11630.0000" splits into "116" and "30.0000".
						if (arrayX[0].Length >= 2)
						{
							xDu = arrayX[0].Substring(0, arrayX[0].Length - 2);
							xFen = arrayX[0].Substring(arrayX[0].Length - 2, 2) + "." + arrayX[1];
						}
						else
						{
							xDu = "0";
							xFen = arrayX[0] + "." + arrayX[1];
						}
					}

					string[] arrayY = yFromGPS.Split('.');
					if (2 == arrayY.Length)
					{
						if (arrayY[0].Length >= 2)
						{
							yDu = arrayY[0].Substring(0, arrayY[0].Length - 2);
							yFen = arrayY[0].Substring(arrayY[0].Length - 2, 2) + "." + arrayY[1];
						}
						else
						{
							yDu = "0";
							yFen = arrayY[0] + "." + arrayY[1];
						}
					}

					// The minutes fraction is added to the degree value, e.g. 116 + 0.5 gives
					// "116.5".
					string xNumber = (Convert.ToDouble("0" + xDu) + Single.Parse(xFen)/60).ToString("0.######");
					string yNumber = (Convert.ToDouble("0" + yDu) + Single.Parse(yFen)/60).ToString("0.######");

					x = Convert.ToDouble(xNumber);
					y = Convert.ToDouble(yNumber);
				}
			}
			catch (Exception ex)
			{
				// Any parse failure is only logged, and x and y remain at the zeros set above.
				System.Diagnostics.Debug.Write(ex.Message);
				return;
			}
		}

		/// <summary>
		///   将GPS格式(度分)的经纬度转换为以度表示的经纬度
		/// </summary>
		/// <param name="strLatitude" Type="string&amp;">
		///   <para>
		///     纬度
		///   </para>
		/// </param>
		/// <param name="strLongitude" Type="string&amp;">
		///   <para>
		///     经度
		///   </para>
		/// </param>
		public static void TransLatiLongi(ref string strLatitude, ref string strLongitude)
		{	
			double dLongitude, dLatitude;
			// The argument order is swapped here because GPSToLongiLati takes longitude first.
			GPSToLongiLati(strLongitude, strLatitude, out dLongitude, out dLatitude);

			// An input that fails to parse comes back as "0.0" rather than an empty string.
			strLongitude = dLongitude.ToString("##0.0#####");
			strLatitude = dLatitude.ToString("#0.0#####");
		}

		/// <summary>
		///   输入gps返回的时间和日期 转化为GPS的发送时间
		/// </summary>
		/// <param name="strGPSSentTime" Type="string">
		///   <para>
		///     GPS发送时间
		///   </para>
		/// </param>
		/// <param name="strGPSSentDate" Type="string">
		///   <para>
		///     GPS发送日期
		///   </para>
		/// </param>
		public static DateTime TransGPSSentTime(string strGPSSentTime, string strGPSSentDate)
		{
			// Time must be hhmmss and date ddmmyy; SplitGPRMC passes no shorter strings.
			int hour = Convert.ToInt32(strGPSSentTime.Substring(0, 2));
			int minute = Convert.ToInt32(strGPSSentTime.Substring(2, 2));
			int second = Convert.ToInt32(strGPSSentTime.Substring(4, 2));
			int year = Convert.ToInt32(strGPSSentDate.Substring(4, 2));
			// Two-digit years above 50 map to the 1900s and the rest to the 2000s.
			if (year > 50)
				year = Convert.ToInt32("19" + strGPSSentDate.Substring(4, 2));
			else
				year = Convert.ToInt32("20" + strGPSSentDate.Substring(4, 2));
			int month = Convert.ToInt32(strGPSSentDate.Substring(2, 2));
			int day = Convert.ToInt32(strGPSSentDate.Substring(0, 2));

			// An impossible date or time falls back to the current local time instead of throwing.
			DateTime dtime = DateTime.Now;

			try
			{
				dtime = new DateTime(year, month, day, hour, minute, second);
			}
			catch(Exception ex)
			{
				System.Diagnostics.Debug.Write(ex.Message);
			}
			return dtime;
		}

		/// <summary>
		///   分解GPRMC数据
		/// </summary>
		/// <param name="strGPRMC" Type="string">
		///   <para>
		///     GPRMC数据
		///   </para>
		/// </param>
		/// <param name="pGpsInfo" Type="ClsGPSInfo">
		///   <para>
		///     解析后的结果保存
		///   </para>
		/// </param>
		public static bool SplitGPRMC(string strGPRMC, ClsGPSInfo pGpsInfo)
		{
			// The sentence is expected without its leading tag, so field 0 is the time and field 8
			// is the date.
			string[] splitGPRMC = strGPRMC.Split(new char[] {','});
			if (9 <= splitGPRMC.Length && splitGPRMC[0].Length >= 6 && splitGPRMC[8].Length >= 6)
			{
				string GPS_Sent_time = splitGPRMC[0];
				string GPS_Valid = splitGPRMC[1];
				string Latitude = splitGPRMC[2];
				string NSorEW1 = splitGPRMC[3];
				string Longitude = splitGPRMC[4];
				string NSorEW2 = splitGPRMC[5];

                // Empty speed or heading fields are set to zero so the conversions below do not
                // fail.
                if (splitGPRMC[6].Length == 0)
                    splitGPRMC[6] = "0";
				string Speed = splitGPRMC[6];

                if (splitGPRMC[7].Length == 0)
                    splitGPRMC[7] = "0";
				string Direction = splitGPRMC[7];
				string GPS_Sent_date = splitGPRMC[8];
				
				//开始解析成相应的信息，并保存到数据结构当中
				//取得纬度
				TransLatiLongi(ref Latitude, ref Longitude );
				// The hemisphere sign is applied after conversion to degrees; a zero result
				// becomes "-0.0", which still parses.
				if(NSorEW1 == "S")
				{
					Latitude = "-" + Latitude;
				}
				//取得经度
				if(NSorEW2 == "W")
				{
					Longitude = "-" + Longitude;
				}
				pGpsInfo.GPSTime = TransGPSSentTime(GPS_Sent_time, GPS_Sent_date);

				if( GPS_Valid == "A")
				{
					pGpsInfo.GPSValid = true;
				}
				else
				{
					pGpsInfo.GPSValid = false;
				}

				//根据字符串得到浮点数
				pGpsInfo.Latitude = Convert.ToDouble(Latitude);
				pGpsInfo.Longitude = Convert.ToDouble(Longitude);

                // Speed arrives in knots and is scaled by 1.85, an approximate conversion to km/h;
                // for example, 10 knots becomes 18.5.
                double speed = Convert.ToDouble(Speed) * 1.85;
				pGpsInfo.Speed = speed;
				// The heading is truncated to a whole number of degrees.
				pGpsInfo.Direction = Convert.ToInt16(Convert.ToDouble(Direction));
				pGpsInfo.ReceivedTime = DateTime.Now;
				return true;
			}
			
            // Sentences with fewer than nine fields, or without a full time and date (a no-fix
            // sentence may leave them empty), leave pGpsInfo untouched.
            return false;
		}

		/// <summary>
		///   把度分秒转换成度输出
		/// </summary>
		/// <param name="strDegree" Type="string">
		///   <para>
		///     度
		///   </para>
		/// </param>
		/// <param name="strMinute" Type="string">
		///   <para>
		///     分
		///   </para>
		/// </param>
		/// <param name="strSecond" Type="string">
		///   <para>
		///     秒
		///   </para>
		/// </param>
		/// <param name="strNSEW" Type="string">
		///   <para>
		///     东经或者西经
		///   </para>
		/// </param>
		public static double DegreeMinuteSecondToDegree(string strDegree, string strMinute, string strSecond, string strNSEW)
		{
			double dDegree = Convert.ToDouble(strDegree);
			double dMinute = Convert.ToDouble(strMinute);
			double dSecond = Convert.ToDouble(strSecond);
			double dResult = dDegree + dMinute / 60.0 + dSecond / 60.0 / 60.0;
			// N and E, in either case, keep the value positive; any other letter also leaves it
			// positive.
			if ((strNSEW == "N") || (strNSEW == "n") || (strNSEW == "E") || (strNSEW == "e"))
			{
			}
			else if ((strNSEW == "S") || (strNSEW == "s") || (strNSEW == "W") || (strNSEW == "w"))
				dResult = 0 - dResult;
			return dResult;
		}
	}
}
