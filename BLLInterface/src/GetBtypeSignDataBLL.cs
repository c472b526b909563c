/*
 * Returns one page of customer check-in records to a phone client. GetTableByData fetches every
 * matching record from the phone interface version picked by EditionName and cuts out the
 * requested page in memory. Each row is copied into a GetTableByDataa object, and the start and
 * end times are rewritten in one fixed format.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;//加入事物支持  
using System.Data.SqlClient;
using System.Data.Common;
using DBUtility;
using Model;
using System.Security.Cryptography;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    /// <summary>
    ///客户签到记录BLL
    /// </summary>
    #region 获取客户签到记录
    public class GetBtypeSignDataBLL
    {
        /// <summary>
        /// Returns one page of check-in records for the filters given. It pages exactly like the
        /// sales report: page 1 is rows 0 to 17, and page n of 2 or more is rows 20n-22 to 20n-3.
        /// </summary>
        public List<GetTableByDataa> GetTableByData(string DbName, string EditionName, string starttime, string endtime, string EtypeId, string BtypeId, string CountNub,string loginid)
        {
            List<GetTableByDataa> reobjects = new List<GetTableByDataa>();
            DataTable dataTable;

            BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The query returns all matching records for the period, salesperson, customer and
            // login. Paging is applied afterwards in this method.
            dataTable = basePhoneInterface.GetBtypeSignData(DbName, starttime, endtime, EtypeId, BtypeId,loginid);//调用工作对象查询
            int SumNunber = dataTable.Rows.Count;
            // int.Parse throws on an empty or non-numeric page number.
            int PageCount = int.Parse(CountNub);
            int min, max;
            if (PageCount == 1)
            {
                min = 0;
                max = 18;
            }
            else
            {
                min = 20 * (PageCount - 1) - 1 - 1;
                max = 20 * PageCount - 1 - 1;
            }
            // Past the last row, an empty list comes back. For example, with 15 records, page 2
            // starts at 18.
            if (min > SumNunber)
            {
                return reobjects;
            }
            else
            {
                // This clamp cuts the last page short. With 25 records, page 2 covers rows 18 to
                // 24.
                if (max > SumNunber)
                {
                    max = SumNunber;
                }
                for (int i = min; i < max; i++)
                {
                    // Date and StartTime both come from the Time column. Date keeps the raw text,
                    // while StartTime is parsed and rewritten as yyyy-MM-dd HH:mm:ss. A blank time
                    // stays "", and any other text that is not a date under the current culture
                    // makes DateTime.Parse throw. Distance is filled from the ACCURACY column.
                    reobjects.Add(new GetTableByDataa()
                       {
                           Date = dataTable.Rows[i]["Time"].ToString().Trim(),
                           LodeName = dataTable.Rows[i]["LName"].ToString().Trim(),
                           BtypeName = dataTable.Rows[i]["BName"].ToString().Trim(),
                           LoginName = dataTable.Rows[i]["EName"].ToString().Trim(),
                           StartTime = dataTable.Rows[i]["Time"].ToString().Trim() == "" ? "" : DateTime.Parse(dataTable.Rows[i]["Time"].ToString().Trim()).ToString("yyyy-MM-dd HH:mm:ss"),
                           EndTime = dataTable.Rows[i]["EndTime"].ToString().Trim() == "" ? "" : DateTime.Parse(dataTable.Rows[i]["EndTime"].ToString().Trim()).ToString("yyyy-MM-dd HH:mm:ss"),
                           LeaveAddress = dataTable.Rows[i]["LeaveAddress"].ToString().Trim(),
                           Mileage = dataTable.Rows[i]["Mileage"].ToString().Trim(),
                           DayMileage = dataTable.Rows[i]["DayMileage"].ToString().Trim(),
                           BetweenTime = dataTable.Rows[i]["BetweenTime"].ToString().Trim(),
                           LoadTime = dataTable.Rows[i]["LoadTime"].ToString().Trim(),
                           Address = dataTable.Rows[i]["ADDRESS"].ToString().Trim(),
                           BtypeId = dataTable.Rows[i]["BtypeId"].ToString().Trim(),
                           Longitude = dataTable.Rows[i]["Longitude"].ToString().Trim(),
                           Latitude=dataTable.Rows[i]["Latitude"].ToString().Trim(),
                          Distance=dataTable.Rows[i]["ACCURACY"].ToString().Trim(),
                       });

        
                }
                return reobjects;

            }
        }

       
        

        /// <summary>
        /// One check-in record for the client. It uses public string fields that are set directly
        /// by the object initializer above.
        /// </summary>
        public class GetTableByDataa
        {
            public string Date;
            public string LodeName;
            public string BtypeName;
            public string LoginName;
            public string StartTime;
            public string EndTime;
            public string BetweenTime;
            public string LoadTime;
            public string Address;
            /// <summary>
            /// 签到距离
            /// </summary>
            public string Distance;
            public string Longitude;
            public string Latitude;
            public string BtypeId;
            public string LeaveAddress;
            public string Mileage;
            public string DayMileage;

        }
        #endregion

    }
}
