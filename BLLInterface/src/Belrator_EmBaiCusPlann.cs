/*
 * Turns rows from the edition-specific phone data layer into lists of plain string-property
 * objects for customer-visit screens. Each public method asks
 * PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName) for a backend object, calls one query
 * on it, copies the returned DataTable and maps every row to one nested model object by fixed
 * column names. No state is kept between calls, so the methods can be called in any order. Only
 * GetAllBaifangData does more than map columns: it works out a per-row sign-in flag and adds
 * summary counts. VisitPlan passes its arguments straight to the backend and returns its string
 * result unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DBUtility.PhoneInterface;
namespace BLL.Interface
{
    /// <summary>
    /// Holds no fields; every method builds a fresh result list from a new backend call, so one
    /// instance can serve any number of calls.
    /// </summary>
    public class Belrator_EmBaiCusPlann
    {
        /// <summary>
        /// One customer row for the four-way visit-status query in JsonGetXuBaifang; ZT holds the
        /// status branch ("1" to "4") that produced the row.
        /// </summary>
        public class GetXuBaifangf
        {
            //ZT	状态：1新拜访客户，2已拜访客户，3未拜访客户，4拜访计划客户
            //BTypeID
            //BTypeName
            //Address
            //QiandaoDate	签到日期
            //QiandaoAddress	签到地址
            //LodeId	拜访人ID
            //LodeName	拜访人姓名
            //LodelLoginId	拜访人登陆ID
            //LodeLoginName	拜访人登陆姓名
            //CompanyAddress。客户地址
            private string _BTypeID;
            private string _BTypeName;
            private string _Address;
            private string _QiandaoDate;
            private string _QiandaoAddress;
            private string _ZT;
            private string _LodeId;
            private string _LodeName;
            private string _LodelLoginId;
            private string _LodeLoginName;
            /// <summary>
            /// JsonGetXuBaifang never assigns CompanyAddress, so on objects built there it stays
            /// null.
            /// </summary>
            private string _CompanyAddress;
            public string BTypeID
            {
                set { _BTypeID = value; }
                get { return _BTypeID; }
            }
            public string BTypeName
            {
                set { _BTypeName = value; }
                get { return _BTypeName; }
            }
            public string Address
            {
                set { _Address = value; }
                get { return _Address; }
            }
            public string QiandaoDate
            {
                set { _QiandaoDate = value; }
                get { return _QiandaoDate; }
            }
            public string QiandaoAddress
            {
                set { _QiandaoAddress = value; }
                get { return _QiandaoAddress; }
            }
            public string ZT
            {
                set { _ZT = value; }
                get { return _ZT; }
            }
            public string LodeId
            {
                set { _LodeId = value; }
                get { return _LodeId; }
            }
            public string LodeName
            {
                set { _LodeName = value; }
                get { return _LodeName; }
            }
            public string LodelLoginId
            {
                set { _LodelLoginId = value; }
                get { return _LodelLoginId; }
            }
            public string LodeLoginName
            {
                set { _LodeLoginName = value; }
                get { return _LodeLoginName; }
            }
            public string CompanyAddress
            {
                set { _CompanyAddress = value; }
                get { return _CompanyAddress; }
            }
        }
        /// <summary>
        /// Wraps one visit-plan result: string summary counts plus the plan rows. GetAllBaifangData
        /// puts at most one of these in its list.
        /// </summary>
        public class GetAllBaifang
        {
            private string _PlanQty;//计划数量
            private string _CompleteQty;//完成数量
            private string _UnPlanQty;//未计划数
            private string _UndoneQty;//未完成数
            /// <summary>
            /// Filled with one DatasList per backend row. In GetAllBaifangData an empty table means
            /// no GetAllBaifang object is made, so Datas is never an empty list there.
            /// </summary>
            private List<DatasList> _Datas;//数据包
            public string PlanQty
            {
                get { return _PlanQty; }
                set { _PlanQty = value; }
            }
            public string CompleteQty
            {
                get { return _CompleteQty; }
                set { _CompleteQty = value; }
            }
            public string UnPlanQty
            {
                get { return _UnPlanQty; }
                set { _UnPlanQty = value; }
            }
            public string UndoneQty
            {
                get { return _UndoneQty; }
                set { _UndoneQty = value; }
            }


            public List<DatasList> Datas
            {
                get { return _Datas; }
                set { _Datas = value; }
            }
        }
        /// <summary>
        /// 模型
        /// </summary>
        public class DatasList
        {
            /// <summary>
            /// Every value is kept as the trimmed string form of the source column, so numbers,
            /// coordinates and dates are not parsed or checked here.
            /// </summary>
            private string _BillID;
            private string _BTypeID;
            private string _BTypeName;
            private string _Address;
            /// <summary>
            /// Longitude and Latitude are copied as text; a null column becomes an empty string,
            /// not zero.
            /// </summary>
            private string _Longitude;
            private string _Latitude;
            private string _SignDate;
            private string _SignAddress;
            private string _LodeID;
            private string _LodeName;
            private string _LoginID;
            private string _LoginName;
            private string _CompanyAddress;
            private string _State;
            private string _PlanDate;
            private string _ClassID;
            private string _ClassName;
            private string _Person;
            private string _Mobile;
            private string _ETypeID;
            private string _ETypeName;
            /// <summary>
            /// GetAllBaifangData sets this to "1" when the row is signed in but not signed out, to
            /// "0" otherwise, and to "-1" whenever BeginDate is not today's date; "-1" wins over
            /// both others.
            /// </summary>
            private string _Continue;//计划是否可以签到，0：不可以 1：可以

            public string BillID
            {
                get { return _BillID; }
                set { _BillID = value; }
            }
            public string BTypeID
            {
                set { _BTypeID = value; }
                get { return _BTypeID; }
            }
            public string BTypeName
            {
                set { _BTypeName = value; }
                get { return _BTypeName; }
            }
            public string Address
            {
                set { _Address = value; }
                get { return _Address; }
            }

            public string Longitude
            {
                set { _Longitude = value; }
                get { return _Longitude; }
            }
            public string Latitude
            {
                set { _Latitude = value; }
                get { return _Latitude; }
            }
            public string SignDate
            {
                set { _SignDate = value; }
                get { return _SignDate; }
            }
            public string SignAddress
            {
                set { _SignAddress = value; }
                get { return _SignAddress; }
            }
            public string LodeID
            {
                set { _LodeID = value; }
                get { return _LodeID; }
            }
            public string LodeName
            {
                set { _LodeName = value; }
                get { return _LodeName; }
            }
            public string LoginID
            {
                set { _LoginID = value; }
                get { return _LoginID; }
            }

            public string LoginName
            {
                set { _LoginName = value; }
                get { return _LoginName; }
            }
            public string CompanyAddress
            {
                set { _CompanyAddress = value; }
                get { return _CompanyAddress; }
            }
            public string State
            {
                set { _State = value; }
                get { return _State; }
            }
            public string PlanDate
            {
                set { _PlanDate = value; }
                get { return _PlanDate; }
            }
            public string ClassID
            {
                set { _ClassID = value; }
                get { return _ClassID; }
            }
            public string ClassName
            {
                set { _ClassName = value; }
                get { return _ClassName; }
            }
            public string Person
            {
                set { _Person = value; }
                get { return _Person; }
            }
            public string Mobile
            {
                set { _Mobile = value; }
                get { return _Mobile; }
            }
            public string ETypeID
            {
                set { _ETypeID = value; }
                get { return _ETypeID; }
            }
            public string ETypeName
            {
                set { _ETypeName = value; }
                get { return _ETypeName; }
            }
            public string Continue
            {
                set { _Continue = value; }
                get { return _Continue; }
            }
        }
        /// <summary>
        /// 查客户拜访跨度
        /// </summary>
        public class baifanglu
        {
            /// <summary>
            /// GetBaiFangLv fills all four fields from the columns "etypeid", "billdate",
            /// "Etypename" and "lv".
            /// </summary>
            private string _ETypeID;//时间段
            private string _BillDate;
            private string _ETypeName;//返回时间段名称
            /// <summary>
            /// Filled from the "lv" column as returned, with no conversion to a flag or a number.
            /// </summary>
            private string _Finish;//是否完成
            public string ETypeID
            {
                get { return _ETypeID; }
                set { _ETypeID = value; }
            }
            public string BillDate
            {
                get { return _BillDate; }
                set { _BillDate = value; }
            }
            public string ETypeName
            {
                get { return _ETypeName; }
                set { _ETypeName = value; }
            }
            public string Finish
            {
                get { return _Finish; }
                set { _Finish = value; }
            }
        }
        /// <summary>
        /// One customer summary row from GetBaiFangCusinfo. Sort is the only field that is not a
        /// string.
        /// </summary>
        public class Cusinfo
        {
            /// <summary>
            /// Set with int.Parse, so a null, empty or non-integer "SORT" value throws and the
            /// whole GetBaiFangCusinfo call fails.
            /// </summary>
            private int _Sort;
            private string _BTypeID;
            private string _Bfullname;
            private string _CompanyAddress;
            private string _Tel;
            private string _Typefullname;
            private string _ARTotal;
            private string _Person;
            private string _LinkerTel;
            private string _Total;
            public int Sort
            {
                set { _Sort = value; }
                get { return _Sort; }
            }
            public string BTypeID
            {
                set { _BTypeID = value; }
                get { return _BTypeID; }
            }
            public string Bfullname
            {
                set { _Bfullname = value; }
                get { return _Bfullname; }
            }
            public string CompanyAddress
            {
                set { _CompanyAddress = value; }
                get { return _CompanyAddress; }
            }
            public string Tel
            {
                set { _Tel = value; }
                get { return _Tel; }
            }
            public string Typefullname
            {
                set { _Typefullname = value; }
                get { return _Typefullname; }
            }
            public string ARTotal
            {
                set { _ARTotal = value; }
                get { return _ARTotal; }
            }
            public string Person
            {
                set { _Person = value; }
                get { return _Person; }
            }
            public string LinkerTel
            {
                set { _LinkerTel = value; }
                get { return _LinkerTel; }
            }
            public string Total
            {
                set { _Total = value; }
                get { return _Total; }
            }
        }
        /// <summary>
        /// One sales-document line from GetBaiFangSaleReport; quantity, price and total stay text
        /// and are not recomputed here.
        /// </summary>
        public class CusSaleReport
        {
            private string _Vchcode;
            private string _Number;
            private string _BillType;
            private string _BillTypename;
            /// <summary>
            /// Qty, Price and Total are copied separately from their own columns; nothing checks
            /// that Total equals Qty times Price.
            /// </summary>
            private string _Qty;
            private string _Price;
            private string _Total;
            private string _Billdate;
            private string _BTypeID;
            private string _Bfullname;
            private string _PtypeID;
            private string _PfullName;
            public string Vchcode
            {
                set { _Vchcode = value; }
                get { return _Vchcode; }
            }
            public string Number
            {
                set { _Number = value; }
                get { return _Number; }
            }
            public string BillType
            {
                set { _BillType = value; }
                get { return _BillType; }
            }
            public string BillTypename
            {
                set { _BillTypename = value; }
                get { return _BillTypename; }
            }
            public string Qty
            {
                set { _Qty = value; }
                get { return _Qty; }
            }
            public string Price
            {
                set { _Price = value; }
                get { return _Price; }
            }
            public string Total
            {
                set { _Total = value; }
                get { return _Total; }
            }
            public string Billdate
            {
                set { _Billdate = value; }
                get { return _Billdate; }
            }
            public string BTypeID
            {
                set { _BTypeID = value; }
                get { return _BTypeID; }
            }
            public string Bfullname
            {
                set { _Bfullname = value; }
                get { return _Bfullname; }
            }
            public string PtypeID
            {
                set { _PtypeID = value; }
                get { return _PtypeID; }
            }
            public string PfullName
            {
                set { _PfullName = value; }
                get { return _PfullName; }
            }
        }
        /// <summary>
        /// One dated entry from GetBaiFangData: a bill date plus the ETypeID and name read from the
        /// "ETypeid" and "ETypeName" columns.
        /// </summary>
        public class BaiFangDATAT
        {
            private string _Billdate;
            private string _ETypeID;
            private string _Efullname;
            public string Billdate
            {
                set { _Billdate = value; }
                get { return _Billdate; }
            }
            public string ETypeID
            {
                set { _ETypeID = value; }
                get { return _ETypeID; }
            }
            public string Efullname
            {
                set { _Efullname = value; }
                get { return _Efullname; }
            }
        }

        /// <summary>
        /// Maps each row to a BaiFangDATAT, keeping the backend's row order. Unlike the other
        /// lookups here, it also passes EditionName on to the backend query.
        /// </summary>
        public List<BaiFangDATAT> GetBaiFangData(string DbName, string EditionName, string Btypeid)
        {
            List<BaiFangDATAT> dts = new List<BaiFangDATAT>();
            // Copy() copies the returned table's structure and rows, so the loop reads its own
            // copy rather than the backend's instance.
            DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetBaiFangData(DbName, EditionName, Btypeid).Copy();
            // The row count is read once into i; nR then walks 0 to i-1, so a table with zero rows
            // gives an empty list.
            for (int i = dt.Rows.Count, nR = 0; nR < i; nR++)
            {
                BaiFangDATAT di = new BaiFangDATAT();
                di.Billdate = dt.Rows[nR]["BillDate"].ToString().Trim();
                di.ETypeID = dt.Rows[nR]["ETypeid"].ToString().Trim();
                di.Efullname = dt.Rows[nR]["ETypeName"].ToString().Trim();
                dts.Add(di);
            }
            return dts;

        }
        /// <summary>
        /// Returns one CusSaleReport per row for the customer Btypeid between begindate and
        /// enddate. The dates are passed on as strings without parsing, so their format is whatever
        /// the backend accepts.
        /// </summary>
        public List<CusSaleReport> GetBaiFangSaleReport(string DbName, string EditionName, string Btypeid, string begindate, string enddate)
        {
            List<CusSaleReport> dts = new List<CusSaleReport>();
            // The column names below must match the backend result; a missing column makes the
            // indexer throw and the call fails.
            DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetBaiFangSaleReport(DbName, Btypeid, begindate, enddate).Copy();
            for (int i = dt.Rows.Count, nR = 0; nR < i; nR++)
            {
                CusSaleReport di = new CusSaleReport();
                di.Vchcode = dt.Rows[nR]["vchcode"].ToString().Trim();
                di.Number = dt.Rows[nR]["number"].ToString().Trim();
                di.BillType = dt.Rows[nR]["billtype"].ToString().Trim();
                di.BillTypename = dt.Rows[nR]["BillTypename"].ToString().Trim();
                di.Qty = dt.Rows[nR]["Qty"].ToString().Trim();
                di.Price = dt.Rows[nR]["Price"].ToString().Trim();
                di.Total = dt.Rows[nR]["Total"].ToString().Trim();
                di.Billdate = dt.Rows[nR]["BillDate"].ToString().Trim();
                di.BTypeID = dt.Rows[nR]["BTypeID"].ToString().Trim();
                di.PtypeID = dt.Rows[nR]["PTypeID"].ToString().Trim();
                di.PfullName = dt.Rows[nR]["pfullname"].ToString().Trim();
                di.Bfullname = dt.Rows[nR]["bfullname"].ToString().Trim();
                dts.Add(di);
            }
            return dts;

        }
        /// <summary>
        /// Maps each customer-info row into a Cusinfo. This is the only mapper in the class that
        /// parses a value, so it is also the only one that can fail on bad data, not just on a
        /// missing column.
        /// </summary>
        public List<Cusinfo> GetBaiFangCusinfo(string DbName, string EditionName, string Btypeid)
        {
            List<Cusinfo> dts = new List<Cusinfo>();
            DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetBaiFangCusinfo(DbName, Btypeid).Copy();
            for (int i = dt.Rows.Count, nR = 0; nR < i; nR++)
            {
                Cusinfo di = new Cusinfo();
                // Trim before int.Parse removes padding such as " 3 ", which parses to 3; a
                // database null turns into an empty string through ToString and then throws.
                di.Sort = int.Parse(dt.Rows[nR]["SORT"].ToString().Trim());
                di.BTypeID = dt.Rows[nR]["btypeid"].ToString().Trim();
                di.Bfullname = dt.Rows[nR]["bfullname"].ToString().Trim();
                di.CompanyAddress = dt.Rows[nR]["COMPANYADDRESS"].ToString().Trim();
                di.Tel = dt.Rows[nR]["TEL"].ToString().Trim();
                di.Typefullname = dt.Rows[nR]["TYPEFULLNAME"].ToString().Trim();
                di.ARTotal = dt.Rows[nR]["ARTotal"].ToString().Trim();
                di.Person = dt.Rows[nR]["Person"].ToString().Trim();
                di.LinkerTel = dt.Rows[nR]["linkerTel"].ToString().Trim();
                di.Total = dt.Rows[nR]["Total"].ToString().Trim();
                dts.Add(di);
            }
            return dts;

        }
        /// <summary>
        /// Returns one baifanglu per row for employee eid between bdate and edate, in backend
        /// order, with nothing added or dropped.
        /// </summary>
        public List<baifanglu> GetBaiFangLv(string DbName, string EditionName, string eid, string bdate, string edate)
        {
            List<baifanglu> jj = new List<baifanglu>();
            DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetBaiFangLv(DbName, eid, bdate, edate).Copy();
            for (int i = dt.Rows.Count, nR = 0; nR < i; nR++)
            {
                baifanglu di = new baifanglu();
                di.ETypeID = dt.Rows[nR]["etypeid"].ToString().Trim();
                di.BillDate = dt.Rows[nR]["billdate"].ToString().Trim();
                di.ETypeName = dt.Rows[nR]["Etypename"].ToString().Trim();
                // The "lv" column is stored as Finish without conversion.
                di.Finish = dt.Rows[nR]["lv"].ToString().Trim();
                jj.Add(di);
            }
            return jj;
        }
        /// <summary>
        /// zt picks one of four backend queries: "1" new visits, "2" done visits, "3" not visited,
        /// "4" planned customers. All four get the same ename, bdate, edate and BTypeID_ and fill
        /// the same model. Any other zt, null included, runs no query and returns an empty list.
        /// </summary>
        public List<GetXuBaifangf> JsonGetXuBaifang(string DbName, string EditionName, string zt, string ename, string bdate, string edate, string BTypeID_)
        {
            List<GetXuBaifangf> jj = new List<GetXuBaifangf>();
            // zt is compared by exact string equality, so " 1" or "01" match no branch and the
            // result is empty.
            if (zt == "1")
            {
                DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).JsonGetXuBaifang(DbName, ename, bdate, edate, BTypeID_).Copy();
                int j = dt.Rows.Count;
                for (int i = 0; i < j; i++)
                {
                    GetXuBaifangf dt2 = new GetXuBaifangf();
                    dt2.BTypeID = dt.Rows[i]["customerid"].ToString().Trim();
                    dt2.BTypeName = dt.Rows[i]["FullName"].ToString().Trim();
                    dt2.Address = dt.Rows[i]["Address"].ToString().Trim();
                    dt2.QiandaoAddress = dt.Rows[i]["QiandaoAddress"].ToString().Trim();
                    dt2.QiandaoDate = dt.Rows[i]["QiandaoDate"].ToString().Trim();
                    dt2.ZT = "1";
                    dt2.LodeId = dt.Rows[i]["lodeid"].ToString().Trim();
                    dt2.LodeName = dt.Rows[i]["lodename"].ToString().Trim();
                    dt2.LodelLoginId = dt.Rows[i]["lodeloginid"].ToString().Trim();
                    dt2.LodeLoginName = dt.Rows[i]["lodeLOGINname"].ToString().Trim();
                    jj.Add(dt2);
                }
            }
            else if (zt == "2")
            {
                // Same mapping as branch "1" with a different backend query; ZT is set to "2" from
                // the branch, not read from the row.
                DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).JsonGetXuyifang(DbName, ename, bdate, edate, BTypeID_).Copy();
                int j = dt.Rows.Count;
                for (int i = 0; i < j; i++)
                {
                    GetXuBaifangf dt2 = new GetXuBaifangf();
                    dt2.BTypeID = dt.Rows[i]["customerid"].ToString().Trim();
                    dt2.BTypeName = dt.Rows[i]["FullName"].ToString().Trim();
                    dt2.Address = dt.Rows[i]["Address"].ToString().Trim();
                    dt2.QiandaoAddress = dt.Rows[i]["QiandaoAddress"].ToString().Trim();
                    dt2.QiandaoDate = dt.Rows[i]["QiandaoDate"].ToString().Trim();
                    dt2.ZT = "2";
                    dt2.LodeId = dt.Rows[i]["lodeid"].ToString().Trim();
                    dt2.LodeName = dt.Rows[i]["lodename"].ToString().Trim();
                    dt2.LodelLoginId = dt.Rows[i]["lodeloginid"].ToString().Trim();
                    dt2.LodeLoginName = dt.Rows[i]["lodeLOGINname"].ToString().Trim();
                    jj.Add(dt2);
                }
            }
            else if (zt == "3")
            {
                // Reads the ID column as "Customerid". DataTable column lookup by name falls back
                // to a case-insensitive match when no exact-case column exists, so this still
                // resolves a "customerid" column.
                DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).JsonGetWeifang(DbName, ename, bdate, edate, BTypeID_).Copy();
                int j = dt.Rows.Count;
                for (int i = 0; i < j; i++)
                {
                    GetXuBaifangf dt2 = new GetXuBaifangf();
                    dt2.BTypeID = dt.Rows[i]["Customerid"].ToString().Trim();
                    dt2.BTypeName = dt.Rows[i]["FullName"].ToString().Trim();
                    dt2.Address = dt.Rows[i]["Address"].ToString().Trim();
                    dt2.QiandaoAddress = dt.Rows[i]["QiandaoAddress"].ToString().Trim();
                    dt2.QiandaoDate = dt.Rows[i]["QiandaoDate"].ToString().Trim();
                    dt2.ZT = "3";
                    dt2.LodeId = dt.Rows[i]["lodeid"].ToString().Trim();
                    dt2.LodeName = dt.Rows[i]["lodename"].ToString().Trim();
                    dt2.LodelLoginId = dt.Rows[i]["lodeloginid"].ToString().Trim();
                    dt2.LodeLoginName = dt.Rows[i]["lodeLOGINname"].ToString().Trim();
                    jj.Add(dt2);
                }

            }
            else if (zt == "4")
            {
                // The planned-customer query; the last three columns it reads match the other
                // branches.
                DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).JsonGetGuihua(DbName, ename, bdate, edate, BTypeID_).Copy();
                int j = dt.Rows.Count;
                for (int i = 0; i < j; i++)
                {
                    GetXuBaifangf dt2 = new GetXuBaifangf();
                    dt2.BTypeID = dt.Rows[i]["BtypeID"].ToString().Trim();
                    dt2.BTypeName = dt.Rows[i]["fullname"].ToString().Trim();
                    dt2.Address = dt.Rows[i]["Address"].ToString().Trim();
                    dt2.QiandaoAddress = dt.Rows[i]["QiandaoAddress"].ToString().Trim();
                    dt2.QiandaoDate = dt.Rows[i]["QiandaoDate"].ToString().Trim();
                    // This branch reads the ID from "BtypeID" and the name from "fullname", where
                    // the other branches use "customerid" and "FullName".
                    dt2.ZT = "4";
                    dt2.LodeId = dt.Rows[i]["lodeid"].ToString().Trim();
                    dt2.LodeName = dt.Rows[i]["lodename"].ToString().Trim();
                    dt2.LodelLoginId = dt.Rows[i]["lodeloginid"].ToString().Trim();
                    dt2.LodeLoginName = dt.Rows[i]["lodeLOGINname"].ToString().Trim();
                    jj.Add(dt2);
                }
            }

            // Holds only rows from the branch that ran, each with ZT equal to that branch's
            // number; statuses are never mixed in one result.
            return jj;
        }
        /// <summary>
        /// 提交拜访计划
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="LoginID"></param>
        /// <param name="LoginName"></param>
        /// <param name="BillDate"></param>
        /// <param name="BillNumberID"></param>
        /// <param name="Name"></param>
        /// <param name="Comment"></param>
        /// <param name="VisitPlan"></param>
        /// <returns></returns>
        public string VisitPlan(string DbName, string EditionName, string LoginID, string LoginName, string BillDate, string BillNumberID, string Name, string Comment, List<Model.JsonClass.VisitPlan> VisitPlan)
        {
            // Forwards every argument, including the VisitPlan list, to the backend unchanged and
            // returns its string result. Nothing here checks the list for null or empty before the
            // call.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).VisitPlan(DbName, LoginID, LoginName, BillDate, BillNumberID, Name, Comment, VisitPlan);
        }

        /// <summary>
        /// 获取所有拜访数据
        /// </summary>
        /// <param name="DbName">数据库</param>
        /// <param name="EditionName">语言版本</param>
        /// <param name="LoginID">登陆Id</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="BTypeID_">客户编号</param>
        /// <param name="CountNub">总行数</param>
        /// <returns></returns>
        public List<GetAllBaifang> GetAllBaifangData(string DbName, string EditionName, string LoginID, string BeginDate, string EndDate, string BTypeID_, string CountNub)
        {
            // Stays empty when the backend returns no rows; otherwise gets exactly one
            // GetAllBaifang holding every row plus the counts.
            List<GetAllBaifang> list = new List<GetAllBaifang>();
            // This instance is replaced by the out argument of the call below; the counts come
            // only from the table the backend hands back.
            DataTable Zrp = new DataTable();//总条数
            // Two tables come back: dt with the plan rows, and Zrp, whose first row is expected to
            // hold the "jlwcount", "jlbcount" and "jwbcount" totals.
            DataTable dt = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetAllBaifangData(DbName, LoginID, BeginDate, EndDate, BTypeID_, CountNub, out Zrp);//获取拜访记录数据
            // The counts from Zrp are read only when dt has rows, so an empty result never touches
            // Zrp.
            if (dt.Rows.Count > 0 && dt != null)
            {
                List<DatasList> obj = new List<DatasList>();
                string cont;
                foreach (DataRow row in dt.Rows)
                {
                    // cont is reset for every row so a value from the previous row cannot carry
                    // over.
                    cont = "0";
                    // Both states are compared as exact strings: a row with "1" and "0" gets cont
                    // "1"; "1" and "1", or "0" and anything, leaves "0".
                    if (row["SigInState"].ToString() == "1" && row["SignOutState"].ToString() == "0")
                    {
                        cont = "1";
                    }
                    // Today's local date, formatted "yyyy-MM-dd", is compared as text with
                    // BeginDate. A BeginDate in another format, such as one without zero padding,
                    // never matches, so every row gets "-1".
                    if (DateTime.Now.ToString("yyyy-MM-dd") != BeginDate)
                    {
                        cont = "-1";
                    }

                    obj.Add(new DatasList
                    {
                        BillID = row["BillID"].ToString().Trim(),//计划ID
                        BTypeID = row["BTypeID"].ToString().Trim(),//客户编号
                        BTypeName = row["BTypeName"].ToString().Trim(),//客户名称
                        Address = row["Address"].ToString().Trim(),//客户地址
                        Longitude = row["Longitude"].ToString().Trim(),//客户坐标-经度
                        Latitude = row["Latitude"].ToString().Trim(),//客户坐标-纬度
                        SignDate = row["SignDate"].ToString().Trim(),//签到时间
                        SignAddress = row["SignAddress"].ToString().Trim(),//签到地址
                        LodeID = row["LodeID"].ToString().Trim() == "0" ? "" : row["LodeID"].ToString().Trim(),//拜访人ID
                        LodeName = row["LodeName"].ToString().Trim(),//拜访人
                        LoginID = row["LoginID"].ToString().Trim(),//登陆ID
                        LoginName = row["LoginName"].ToString().Trim(),//登陆姓名
                        State = row["State"].ToString().Trim(),//是否已拜访客户1已拜访，2未拜访，3拜访计划
                        PlanDate = row["PlanDate"].ToString().Trim(),//计划拜访时间
                        ClassID = row["ClassID"].ToString().Trim(),//客户种类编号
                        ClassName = row["ClassName"].ToString().Trim(),//客户种类名称
                        Person = row["Person"].ToString().Trim(),//联系人
                        Mobile = row["Mobile"].ToString().Trim(),//联系电话
                        ETypeID = row["ETypeID"].ToString().Trim(),//时间跨度编号
                        ETypeName = row["ETypeName"].ToString().Trim(),//时间跨度名称
                        Continue = cont
                    });
                }

                // PlanQty adds the not-visited and visited counts: with jlwcount "3" and jlbcount
                // "5" it becomes "8". Convert.ToUInt32 throws on an empty, negative or non-numeric
                // count, and the other three counts are copied as text.
                list.Add(new GetAllBaifang
                {
                    Datas = obj,
                    PlanQty = (Convert.ToUInt32(Zrp.Rows[0]["jlwcount"].ToString()) + Convert.ToUInt32(Zrp.Rows[0]["jlbcount"].ToString())).ToString(),//计划拜访数量=已拜访+未拜访
                    CompleteQty = Zrp.Rows[0]["jlbcount"].ToString(),//完成计划拜访数量//jlbcount已拜访
                    UnPlanQty = Zrp.Rows[0]["jwbcount"].ToString(),//未计划拜访数量//jwbcount新拜访
                    UndoneQty = Zrp.Rows[0]["jlwcount"].ToString()//未完成拜访数量//jlwcount未拜访
                });
            }
            // The caller gets either an empty list or a single summary object; it never contains
            // more than one element.
            return list;
        }
    }
}
