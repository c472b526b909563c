/*
 * Wraps the phone-interface data layer for sign-in records. Every method except DataTableToList
 * resolves a data-access object from EditionName through
 * PhoneInterfaceManger.getPhoneInterfaceVersion, forwards DbName and its other arguments, and
 * returns the result unchanged. BelratorSigningGetList and GetListBySignType turn the first table
 * of the returned DataSet into Model.Belrator_Signing objects through DataTableToList.
 * GetBtypeLastSign turns the first row of its result into a BtypeLastSign. The class holds no
 * fields, so no call depends on an earlier one.
 */
using System.Data;
using System.Collections.Generic;

namespace BLL.Interface
{
    public class Belrator_Signing
    {
        #region 获取签到信息

        /// <summary>
        /// strWhere is handed to the data layer unchanged. Only the first table of the returned
        /// DataSet is converted, and an empty table yields an empty list.
        /// </summary>
        public List<Model.Belrator_Signing> BelratorSigningGetList(string EditionName, string DbName, string strWhere)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataSet ds = dal.BelratorSigningGetList(DbName, strWhere);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Same flow as BelratorSigningGetList, with SignType passed to the data layer as one more
        /// argument after strWhere.
        /// </summary>
        public List<Model.Belrator_Signing> GetListBySignType(string EditionName, string DbName, string strWhere, string SignType)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataSet ds = dal.GetListBySignType(DbName, strWhere, SignType);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 将表结构转换为集合
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Model.Belrator_Signing> DataTableToList(DataTable dt)
        {
            // Builds one model per row, in row order, and returns an empty list rather than null
            // when the table has no rows.
            List<Model.Belrator_Signing> modelList = new List<Model.Belrator_Signing>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.Belrator_Signing model;
                for (int i = 0; i < rowsCount; i++)
                {
                    model = new Model.Belrator_Signing();
                    // Every column read below must exist in dt, or the DataRow indexer throws
                    // ArgumentException. A database NULL arrives as DBNull, whose ToString() is
                    // empty, so NULL and empty text both become "" and no property is left null.
                    if (dt.Rows[i]["EmployeeID"] != null && dt.Rows[i]["EmployeeID"].ToString() != "")
                    {
                        model.EmployeeID = dt.Rows[i]["EmployeeID"].ToString();
                    }
                    else
                    {
                        model.EmployeeID = "";
                    }
                    // Column Btypeid fills property BtypeId.
                    if (dt.Rows[i]["Btypeid"] != null && dt.Rows[i]["Btypeid"].ToString() != "")
                    {
                        model.BtypeId = dt.Rows[i]["Btypeid"].ToString();
                    }
                    else
                    {
                        model.BtypeId = "";
                    }
                    if (dt.Rows[i]["EmployeeName"] != null && dt.Rows[i]["EmployeeName"].ToString() != "")
                    {
                        model.EmployeeName = dt.Rows[i]["EmployeeName"].ToString();
                    }
                    else
                    {
                        model.EmployeeName = "";
                    }
                    if (dt.Rows[i]["DepartmentID"] != null && dt.Rows[i]["DepartmentID"].ToString() != "")
                    {
                        model.DepartmentID = dt.Rows[i]["DepartmentID"].ToString();
                    }
                    else
                    {
                        model.DepartmentID = "";
                    }
                    if (dt.Rows[i]["DepartmentName"] != null && dt.Rows[i]["DepartmentName"].ToString() != "")
                    {
                        model.DepartmentName = dt.Rows[i]["DepartmentName"].ToString();
                    }
                    else
                    {
                        model.DepartmentName = "";
                    }
                    if (dt.Rows[i]["Time"] != null && dt.Rows[i]["Time"].ToString() != "")
                    {
                        model.Time = dt.Rows[i]["Time"].ToString();
                    }
                    else
                    {
                        model.Time = "";
                    }
                    if (dt.Rows[i]["longitude"] != null && dt.Rows[i]["longitude"].ToString() != "")
                    {
                        model.longitude = dt.Rows[i]["longitude"].ToString();
                    }
                    else
                    {
                        model.longitude = "";
                    }
                    if (dt.Rows[i]["latitude"] != null && dt.Rows[i]["latitude"].ToString() != "")
                    {
                        model.latitude = dt.Rows[i]["latitude"].ToString();
                    }
                    else
                    {
                        model.latitude = "";
                    }
                    // Columns QIANTYPE and ONLINETYPE fill QianType and OnLinetype. DataTable
                    // column lookup falls back to a case-insensitive match when no exact-case
                    // column exists, so a result column named QianType still matches.
                    if (dt.Rows[i]["QIANTYPE"] != null && dt.Rows[i]["QIANTYPE"].ToString() != "")
                    {
                        model.QianType = dt.Rows[i]["QIANTYPE"].ToString();
                    }
                    else
                    {
                        model.QianType = "";
                    }
                    if (dt.Rows[i]["ONLINETYPE"] != null && dt.Rows[i]["ONLINETYPE"].ToString() != "")
                    {
                        model.OnLinetype = dt.Rows[i]["ONLINETYPE"].ToString();
                    }
                    else
                    {
                        model.OnLinetype = "";
                    }
                    // Column EndTime fills property Endtime.
                    if (dt.Rows[i]["EndTime"] != null && dt.Rows[i]["EndTime"].ToString() != "")
                    {
                        model.Endtime = dt.Rows[i]["EndTime"].ToString();
                    }
                    else
                    {
                        model.Endtime = "";
                    }
                    if (dt.Rows[i]["Address"] != null && dt.Rows[i]["Address"].ToString() != "")
                    {
                        model.Address = dt.Rows[i]["Address"].ToString();
                    }
                    else
                    {
                        model.Address = "";
                    }
                    if (dt.Rows[i]["Accuracy"] != null && dt.Rows[i]["Accuracy"].ToString() != "")
                    {
                        model.Accuracy = dt.Rows[i]["Accuracy"].ToString();
                    }
                    else
                    {
                        model.Accuracy = "";
                    }
                    if (dt.Rows[i]["obligate"] != null && dt.Rows[i]["obligate"].ToString() != "")
                    {
                        model.obligate = dt.Rows[i]["obligate"].ToString();
                    }
                    else
                    {
                        model.obligate = "";
                    }
                    if (dt.Rows[i]["obligate1"] != null && dt.Rows[i]["obligate1"].ToString() != "")
                    {
                        model.obligate1 = dt.Rows[i]["obligate1"].ToString();
                    }
                    else
                    {
                        model.obligate1 = "";
                    }
                    if (dt.Rows[i]["obligate2"] != null && dt.Rows[i]["obligate2"].ToString() != "")
                    {
                        model.obligate2 = dt.Rows[i]["obligate2"].ToString();
                    }
                    else
                    {
                        model.obligate2 = "";
                    }
                    if (dt.Rows[i]["obligate3"] != null && dt.Rows[i]["obligate3"].ToString() != "")
                    {
                        model.obligate3 = dt.Rows[i]["obligate3"].ToString();
                    }
                    else
                    {
                        model.obligate3 = "";
                    }
                    if (dt.Rows[i]["Comment"] != null && dt.Rows[i]["Comment"].ToString() != "")
                    {
                        model.Comment = dt.Rows[i]["Comment"].ToString();
                    }
                    else
                    {
                        model.Comment = "";
                    }
                    // The fullname column, not a column named BTypeName, supplies BTypeName, so
                    // any query feeding this list must return fullname.
                    if (dt.Rows[i]["fullname"] != null && dt.Rows[i]["fullname"].ToString() != "")
                    {
                        model.BTypeName = dt.Rows[i]["fullname"].ToString();
                    }
                    else
                    {
                        model.BTypeName = "";
                    }
                    modelList.Add(model);
                }
            }
            // Each row always adds one model, so the list length equals the table's row count.
            return modelList;
        }

        #endregion

        #region 表相关方法


        /// <summary>
        /// 获取要更新的签到的ID
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <param name="Time"></param>
        /// <param name="SomeID"></param>
        /// <returns></returns>
        public int GetMaxId(string EditionName, string DbName, string EmployeeID, string Time, string SomeID)
        {
            // EmployeeID, Time and SomeID are forwarded in the same order, and the int comes back
            // exactly as the data layer returns it.
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return dal.GetMaxId(DbName, EmployeeID, Time, SomeID);
        }

        /// <summary>
        /// 签到次数统计表
        /// </summary>
        /// <returns></returns>
        public bool BelratorSignCountUpdate(string EditionName, string DbName, string EmployeeID, string Time, string obligate)
        {
            // obligate is passed last, after EmployeeID and Time, and the bool result is returned
            // as is.
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return dal.BelratorSignCountUpdate(DbName, EmployeeID, Time, obligate);
        }

        /// <summary>
        /// 添加签到统计
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Belrator_SignCountAdd(string EditionName, string DbName, Model.Belrator_SignCount model)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The model object itself is handed on; the returned int is not checked here.
            return dal.Belrator_SignCountAdd(DbName, model);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool BelratorSignCountExists(string EditionName, string DbName, Model.Belrator_SignCount model)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The existence test runs entirely in the data layer using the given model.
            return dal.BelratorSignCountExists(DbName, model);
        }

        /// <summary>
        /// 当天是否已经签到
        /// </summary>
        /// <returns></returns>
        public bool TodayExists(string EditionName, string DbName, Model.Belrator_Signing Signing)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The whole Signing model is passed on, so the data layer decides which of its fields
            // define "today".
            return dal.TodayExists(DbName, Signing);
        }

        /// <summary>
        /// 客户拜访签到
        /// </summary>
        /// <param name="EtypeId"></param>
        /// <param name="BtypeId"></param>
        /// <returns></returns>
        public bool AddBtypeSign(string EditionName, string DbName, string EtypeId, string BtypeId, string BetweenTime, string LeaveAddress)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The order EtypeId, BtypeId, BetweenTime, LeaveAddress is kept when forwarding.
            return dal.AddBtypeSign(DbName, EtypeId, BtypeId, BetweenTime, LeaveAddress);
        }

        /// <summary>
        /// 获取两次签到的距离
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetBetweenTime(string EditionName, string DbName, Model.Belrator_Signing model)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The string comes back unparsed, so callers must convert it themselves if they need a
            // number.
            return dal.GetBetweenTime(DbName, model);
        }

        /// <summary>
        /// 新的签到服务
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int BelratorSigningAdd(string LoginID, string EditionName, string DbName, Model.Belrator_Signing model)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // LoginID moves to the first position of the data-layer call, ahead of DbName, while
            // the other wrappers put DbName first.
            return dal.BelratorSigningAdd(LoginID, DbName, model);
        }
        public string GetLoadTime(string EditionName, string DbName, Model.Belrator_Signing model)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Returns the data layer's string for model without any conversion.
            return dal.GetLoadTime(DbName, model);
        }

        /// <summary>
        /// 当天是否已经签退
        /// </summary>
        /// <returns></returns>
        public bool TodayendtimeExists(string EditionName, string DbName, Model.Belrator_Signing model)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Companion to TodayExists, called with the same argument shape.
            return dal.TodayendtimeExists(DbName, model);
        }
        public string GetLoginNameById(string EditionName, string DbName, string LoginID, string LoginName)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Both LoginID and LoginName are forwarded, and the string is returned as the data
            // layer builds it.
            return dal.GetLoginNameById(DbName, LoginID, LoginName);
        }
        /// <summary>
        /// 计算距离
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public string[] GetDstance(string EditionName, string DbName, Model.Belrator_Signing model)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The array is returned without any length check here, so callers should test Length
            // before indexing into it.
            return dal.GetDstance(DbName, model);
        }

        /// <summary>
        /// 统计签到表查询
        /// </summary>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public DataTable GetSignTotalDatadal(string btypeid, string DbName, string EditionName, string BeginDate, string EndDate, string LoginID, string UserID)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // EditionName serves only to pick the data layer and is not forwarded; btypeid goes
            // first, ahead of DbName, then the date range and the two user IDs.
            return dal.GetSignTotalDatadal(btypeid, DbName, BeginDate, EndDate, LoginID, UserID);

        }

        #endregion

        /// <summary>
        /// The data layer receives btypeid before visitDate, the reverse of this method's own
        /// parameter order, so keep that swap when editing either side.
        /// </summary>
        public bool updateVisitDate(string DbName, string EditionName, string visitDate, string btypeid)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return dal.updateVisitDate(DbName, btypeid, visitDate);
        }


        #region 获取上次的签到数据

        /// <summary>
        /// Flat carrier for the latest sign-in row. Every property is a string, so numbers,
        /// coordinates and times stay in the text form the query returned.
        /// </summary>
        public class BtypeLastSign
        {
            /// <summary>
            /// 签到类型
            /// </summary>
            public string QianType { get; set; }
            /// <summary>
            /// 签到ID
            /// </summary>
            public string LodeID { get; set; }
            /// <summary>
            /// 签到时间
            /// </summary>
            public string LoadTime { get; set; }
            /// <summary>
            /// 距离公司直线距离
            /// </summary>
            public string BetweenTime { get; set; }
            /// <summary>
            /// 行程
            /// </summary>
            public string Mileage { get; set; }
            /// <summary>
            /// 是否是联网签到
            /// </summary>
            public string OnLineType { get; set; }
            public string EmployeeID { get; set; }

            /// <summary>
            /// 业务员姓名
            /// </summary>
            public string BtypeName { get; set; }
            public string DepartmentID { get; set; }
            /// <summary>
            /// 部门姓名
            /// </summary>
            public string DepartmentName { get; set; }
            /// <summary>
            /// 可用时间
            /// </summary>
            public string Time { get; set; }
            /// <summary>
            /// Coordinates stay as text; this class never parses them.
            /// </summary>
            public string longitude { get; set; }
            public string latitude { get; set; }
            public string Address { get; set; }
            /// <summary>
            /// 定位类型
            /// </summary>
            public string Accuracy { get; set; }
            public string Comment { get; set; }
            public string EndTime { get; set; }
            public string LeaveAddress { get; set; }
            /// <summary>
            /// 签到类型，18.01.01 2客户，3供应商，1表示其他
            /// </summary>
            public string obligate { get; set; }
            /// <summary>
            /// 客户或供应商的ID
            /// </summary>
            public string obligate1 { get; set; }
            /// <summary>
            /// 距离多少米算在客户那里,供应商供应商
            /// </summary>
            public string obligate2 { get; set; }
            /// <summary>
            /// 签到图片ID
            /// </summary>
            public string obligate3 { get; set; }
            /// <summary>
            /// Filled from the BtypeID column, separately from the BtypeName text.
            /// </summary>
            public string BtypeID { get; set; }
        }

        /// <summary>
        /// sqlstr and SignType are passed to the data layer unchanged. Only the first table is
        /// read, and only its first row is used; any further rows are ignored.
        /// </summary>
        public BtypeLastSign GetBtypeLastSign(string EditionName, string DbName, string sqlstr, string SignType)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = dal.GetBtypeLastSign(DbName, sqlstr, SignType).Tables[0];
            // With no rows, a new BtypeLastSign whose properties are all null is returned instead
            // of null. Otherwise each named column must exist or the indexer throws
            // ArgumentException, and DBNull values become empty strings through ToString().
            return dt.Rows.Count > 0 ? new BtypeLastSign()
            {
                QianType = dt.Rows[0]["QianType"].ToString(),
                LodeID = dt.Rows[0]["LodeID"].ToString(),
                LoadTime = dt.Rows[0]["LoadTime"].ToString(),
                BetweenTime = dt.Rows[0]["BetweenTime"].ToString(),
                Mileage = dt.Rows[0]["Mileage"].ToString(),
                OnLineType = dt.Rows[0]["OnLineType"].ToString(),
                EmployeeID = dt.Rows[0]["EmployeeID"].ToString(),
                BtypeName = dt.Rows[0]["BtypeName"].ToString(),
                DepartmentID = dt.Rows[0]["DepartmentID"].ToString(),
                DepartmentName = dt.Rows[0]["DepartmentName"].ToString(),
                Time = dt.Rows[0]["Time"].ToString(),
                longitude = dt.Rows[0]["longitude"].ToString(),
                latitude = dt.Rows[0]["latitude"].ToString(),
                Address = dt.Rows[0]["Address"].ToString(),
                Accuracy = dt.Rows[0]["Accuracy"].ToString(),
                Comment = dt.Rows[0]["Comment"].ToString(),
                EndTime = dt.Rows[0]["EndTime"].ToString(),
                LeaveAddress = dt.Rows[0]["LeaveAddress"].ToString(),
                obligate = dt.Rows[0]["obligate"].ToString(),
                obligate1 = dt.Rows[0]["obligate1"].ToString(),
                obligate3 = dt.Rows[0]["obligate3"].ToString(),
                BtypeID = dt.Rows[0]["BtypeID"].ToString()
            } : new BtypeLastSign();
        }
        #endregion


        #region 移动采购上传照片(或者其他照片都可以使用)

        public string SaveSignImage(string DbName, string EditionName, string Image1, string Image2, string Image3, Model.Belrator_Signing model)
        {
            var dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The three image strings are forwarded in order along with model, and the returned
            // string comes from the data layer.
            return dal.SaveSignImage(DbName, Image1, Image2, Image3, model);
        }
        #endregion

        #region 客户访问完成
        public bool CompleteVisit(string DbName, string EditionName, string SignID, string LoginID, string BTypeID, string LodeID)
        {
            // SignID is forwarded ahead of LoginID, BTypeID and LodeID, and the bool outcome is
            // returned unchanged.
            return DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).CompleteVisit(DbName, SignID, LoginID, BTypeID, LodeID);
        }
        #endregion

        #region 退出拜访
        public bool SigOutVisit(string DbName, string EditionName, string LoginID, string BTypeID, string LodeID)
        {
            // Takes the same arguments as CompleteVisit without SignID; the bool outcome comes
            // straight from the data layer.
            return DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).SigOutVisit(DbName, LoginID, BTypeID, LodeID);
        }
        #endregion

        #region 选择业务员的时候记录地址
        public void SelectBtypeAddress(string DbName, string EditionName, string BtypeID, string Longitude, string Latitude, string Address)
        {
            // Returns nothing, so the caller gets no signal of whether the address was stored, and
            // any exception from the data layer propagates.
            DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).SelectBtypeAddress(DbName, BtypeID, Longitude, Latitude, Address);
        }
        #endregion
    }
}
