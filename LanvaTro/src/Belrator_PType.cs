using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_PType(基础产品类型：按 ParID 成树，父节点的 Sonnum、Soncount 记子节点)
    /// </summary>
    public class Belrator_PType
    {
        private const string Table = "Belrator_PType";
        private static readonly string[] Columns = { "STypeID_", "TypeID_", "ParID", "Leveal", "Sonnum", "Soncount", "UserCode", "FullName", "BarCode", "Standard", "Type", "Area", "NamePy", "Unit1", "ColorIdList", "SizeIdList", "UseLifeDay", "PerMitNo", "Comment", "obligate", "obligate1", "obligate2" };
        /// <summary>
        /// 各版本 GetPtype() 结果的列次序(列名随版本不同)对应的 Belrator_PType 列
        /// </summary>
        private static readonly string[] ErpPtypeColumns = { "TypeID_", "ParID", "Leveal", "Sonnum", "Soncount", "UserCode", "BarCode", "FullName", "Standard", "Type", "Area", "NamePy", "UseLifeDay", "PerMitNo", "Unit1", "ColorIdList", "SizeIdList", "Comment", "RowIndex" };

        public Belrator_PType()
        { }

        /// <summary>
        /// 按版本取ERP中尚未同步的基础资料(0 商品类型、1 仓库、2 科目)，版本分组同 Install.Belrator_PriceType；没有对应方法时返回空表
        /// </summary>
        private static DataTable GetErpData(string editionname, int kind)
        {
            Func<DataTable>[] get = null;
            switch (editionname)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    get = new Func<DataTable>[] { 辉煌.HHIITOPJ1011.GetPtype, 辉煌.HHIITOPJ1011.GetKtype, 辉煌.HHIITOPJ1011.GetAtype };
                    break;
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "GMBV148":
                    get = new Func<DataTable>[] { 财贸.CMBV145.GetPtype, 财贸.CMBV145.GetKtype, 财贸.CMBV145.GetAtype };
                    break;
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                    get = new Func<DataTable>[] { 分销.ERPV3II90.GetPtype, 分销.ERPV3II90.GetKtype, 分销.ERPV3II90.GetAtype };
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    get = new Func<DataTable>[] { 食品.FoodTopV81.GetPtype, 食品.FoodTopV81.GetKtype, null };
                    break;
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    get = new Func<DataTable>[] { 分销.ERPA8Top90.GetPtype, 分销.ERPA8Top90.GetKtype, 分销.ERPA8Top90.GetAtype };
                    break;
            }
            return get == null || get[kind] == null ? new DataTable() : get[kind]();
        }

        /// <summary>
        /// 拼接插入语句：columns 为空时按表的列次序插入(insert into 表 values (...))，否则把 dt 的各列依次对应到 columns
        /// </summary>
        private static string BuildInsert(string table, DataTable dt, string[] columns)
        {
            string head = "insert into " + table + (columns == null ? "" : "(" + string.Join(",", columns, 0, Math.Min(columns.Length, dt.Columns.Count)) + ")") + " values (";
            StringBuilder strSql = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                strSql.Append(head);
                for (int i = 0; i < dt.Columns.Count && (columns == null || i < columns.Length); i++)
                {
                    object value = row[i];
                    strSql.Append(i > 0 ? "," : "");
                    if (value == DBNull.Value)
                    {
                        strSql.Append("NULL");
                    }
                    else if (value is string || value is DateTime || value is Guid)
                    {
                        strSql.Append("N'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'");
                    }
                    else
                    {
                        strSql.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
                    }
                }
                strSql.Append(");");
            }
            return strSql.ToString();
        }

        /// <summary>
        /// 条件：strWhere 不为空时接在 where 后(前面可已有条件 baseWhere)
        /// </summary>
        private static string Where(string baseWhere, string strWhere)
        {
            bool hasWhere = !string.IsNullOrEmpty(strWhere) && strWhere.Trim() != "";
            if (baseWhere == "")
            {
                return hasWhere ? " where " + strWhere : "";
            }
            return " where " + baseWhere + (hasWhere ? " and " + strWhere : "");
        }

        /// <summary>
        /// 获取所有类型的生成树
        /// </summary>
        public DataTable GetAllTable()
        {
            return DbHelperSQL.Query("select * from Belrator_PType order by TypeID_").Tables[0];
        }

        /// <summary>
        /// 是否存在该编号(UserCode)的记录
        /// </summary>
        public bool Exists(string usercode)
        {
            return TableDal.Exists(Table, "UserCode=@UserCode", new SqlParameter("@UserCode", usercode ?? ""));
        }

        /// <summary>
        /// 重新设置父节点的子节点个数(Soncount)
        /// </summary>
        /// <param name="Typeid">产品子类型编号</param>
        /// <param name="Soncount">产品父类型子类型个数</param>
        public bool UpdateParentSoncount(string Typeid, string Soncount)
        {
            return UpdateParent("Soncount", Typeid, Soncount);
        }

        /// <summary>
        /// 更改父节点子节点个数(Sonnum)
        /// </summary>
        /// <param name="Typeid">产品子类型编号</param>
        /// <param name="Sonnum">产品父类型子类型个数</param>
        public bool UpdateParentSonnum(string Typeid, string Sonnum)
        {
            return UpdateParent("Sonnum", Typeid, Sonnum);
        }

        /// <summary>
        /// 改子类型 Typeid 的父节点的一个计数列
        /// </summary>
        private static bool UpdateParent(string column, string Typeid, string value)
        {
            return DbHelperSQL.ExecuteSql("update Belrator_PType set " + column + "=@value where TypeID_ in (select ParID from Belrator_PType where TypeID_=@Typeid)",
                new SqlParameter("@value", value ?? ""), new SqlParameter("@Typeid", Typeid ?? "")) > 0;
        }

        /// <summary>
        /// 获取指定父节点下的最大的子节点：子类编号末 SomeID 位的最大值，没有子节点时为0
        /// </summary>
        /// <param name="parid">父节点</param>
        /// <param name="SomeID">子类id的末几位</param>
        public int GetMax(string parid, string SomeID)
        {
            return Convert.ToInt32(DbHelperSQL.Query("select isnull(max(cast(SUBSTRING(TypeID_,LEN(TypeID_)-@n+1,@n) as int)),0) from Belrator_PType where ParID=@parid",
                new SqlParameter("@n", int.Parse(SomeID)), new SqlParameter("@parid", parid ?? "")).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 判断并获取是否存在该名称、该级(a)的节点
        /// </summary>
        /// <param name="nfullname">节点名称</param>
        /// <param name="a">节点级数(Leveal)</param>
        /// <returns>存在返回该节点编号(作父节点用) 不存在返回 "none"</returns>
        public string GetNameToParid(string nfullname, int a)
        {
            DataTable dt = DbHelperSQL.Query("select top 1 TypeID_ from Belrator_PType where FullName=@FullName and Leveal=@Leveal",
                new SqlParameter("@FullName", nfullname ?? ""), new SqlParameter("@Leveal", a.ToString())).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "none";
        }

        /// <summary>
        /// 获取指定父节下的最大子ID(同 GetMax)
        /// </summary>
        public int GetMaxId(string parid, string SomeID)
        {
            return GetMax(parid, SomeID);
        }

        /// <summary>
        /// 通过父类TypeID_查询 Sonnum 为'0'的子类
        /// </summary>
        public DataTable GetTableSonum(string editionname, string typeid)
        {
            return DbHelperSQL.Query("select TypeID_,Sonnum from Belrator_PType where ParID=@typeid and Sonnum='0'", new SqlParameter("@typeid", typeid ?? "")).Tables[0];
        }

        /// <summary>
        /// 获得数据列表(Belrator_PType表)
        /// </summary>
        public DataSet GetPtypeList(string editionname, string strWhere)
        {
            return DbHelperSQL.Query("select * from Belrator_PType" + Where("", strWhere) + " order by TypeID_");
        }

        /// <summary>
        /// 由某种查询条件产生的类型：id为"0"取默认公共类(STypeID_为空)，否则取该自定义系统资料类型
        /// </summary>
        public DataSet GetPtypeListbytiaojian(string editionname, string strWhere, string id)
        {
            string baseWhere = id == "0" ? "isnull(STypeID_,'')=''" : "STypeID_=@id";
            return DbHelperSQL.Query("select * from Belrator_PType" + Where(baseWhere, strWhere) + " order by TypeID_", new SqlParameter("@id", id ?? ""));
        }

        /// <summary>
        /// 获得一级节点数据列表(父节点为根 00000)
        /// </summary>
        public DataSet GetPtypeListBYONE(string editionname, string strWhere)
        {
            return DbHelperSQL.Query("select * from Belrator_PType" + Where("ParID='00000'", strWhere) + " order by TypeID_");
        }

        /// <summary>
        /// 获得有子节点的类型列表(Sonnum不为'0')
        /// </summary>
        public DataSet GetPtypeListsonnum(string editionname, string strWhere)
        {
            return DbHelperSQL.Query("select * from Belrator_PType" + Where("Sonnum!='0'", strWhere) + " order by TypeID_");
        }

        /// <summary>
        /// 通过父类节点的id值去查询子类
        /// </summary>
        public DataTable GetTable(string parid)
        {
            return DbHelperSQL.Query("select * from Belrator_PType where ParID=@parid order by TypeID_", new SqlParameter("@parid", parid ?? "")).Tables[0];
        }

        /// <summary>
        /// 获得字段 index 含有 values 的类型，用来绑定树型列表
        /// </summary>
        /// <param name="index">查询条件的字段名</param>
        /// <param name="values">需要的值</param>
        public DataSet GetALLListByname(string editionname, string index, string values)
        {
            return DbHelperSQL.Query("select * from Belrator_PType where [" + (index ?? "").Replace("]", "]]") + "] like @values order by TypeID_",
                new SqlParameter("@values", "%" + values + "%"));
        }

        /// <summary>
        /// 获得指定类型编号下的全部子孙类型
        /// </summary>
        public DataTable GetTableALL(string parid)
        {
            return DbHelperSQL.Query("select * from Belrator_PType where TypeID_ like @like and TypeID_<>@parid order by TypeID_",
                new SqlParameter("@like", parid + "%"), new SqlParameter("@parid", parid ?? "")).Tables[0];
        }

        /// <summary>
        /// 获取符合条件的表
        /// </summary>
        /// <param name="sqlstr">sql语句</param>
        public DataTable GetTableStr(string sqlstr)
        {
            return DbHelperSQL.Query(sqlstr).Tables[0];
        }

        #region  BasicMethod
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string TypeID_)
        {
            return DbHelperSQL.ExecuteSql("delete from Belrator_PType where TypeID_=@TypeID_", new SqlParameter("@TypeID_", TypeID_ ?? "")) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Belrator_PType GetModel(string TypeID_)
        {
            return TableDal.GetModel<Model.Belrator_PType>(Table, "TypeID_=@TypeID_", new SqlParameter("@TypeID_", TypeID_ ?? ""));
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string TypeID_, string ParID)
        {
            return TableDal.Exists(Table, "TypeID_=@TypeID_ and ParID=@ParID", new SqlParameter("@TypeID_", TypeID_ ?? ""), new SqlParameter("@ParID", ParID ?? ""));
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model.Belrator_PType model)
        {
            return TableDal.Add(Table, model, Columns, false) > 0;
        }

        /// <summary>
        /// 更新一条数据(按 TypeID_)
        /// </summary>
        public bool Update(Model.Belrator_PType model)
        {
            return TableDal.Update(Table, model, Columns, "TypeID_");
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string TypeID_, string ParID)
        {
            return DbHelperSQL.ExecuteSql("delete from Belrator_PType where TypeID_=@TypeID_ and ParID=@ParID",
                new SqlParameter("@TypeID_", TypeID_ ?? ""), new SqlParameter("@ParID", ParID ?? "")) > 0;
        }

        /// <summary>
        /// 通过产品类型编号 和 父类型编号 得到一个产品类型实体类
        /// </summary>
        public Model.Belrator_PType GetModel(string TypeID_, string ParID)
        {
            return TableDal.GetModel<Model.Belrator_PType>(Table, "TypeID_=@TypeID_ and ParID=@ParID", new SqlParameter("@TypeID_", TypeID_ ?? ""), new SqlParameter("@ParID", ParID ?? ""));
        }
        #endregion

        /// <summary>
        /// 获取需要的字段的数据，用来初始化产品类型表
        /// </summary>
        public DataTable GetInsertData(string editionname)
        {
            return GetErpData(editionname, 0);
        }

        /// <summary>
        /// 获取需要的字段的数据，用来初始化仓库表
        /// </summary>
        public DataTable GetInsertStockData(string editionname)
        {
            return GetErpData(editionname, 1);
        }

        /// <summary>
        /// 拼接成插入仓库的sql语句
        /// </summary>
        /// <returns>insert into Belrator_Stock values (...)</returns>
        public string InsertStockStrsql(string editionname, DataTable dt)
        {
            return BuildInsert("Belrator_Stock", dt, null);
        }

        /// <summary>
        /// 获取需要的字段的数据，用来初始化账户类型表
        /// </summary>
        public DataTable GetInsertAtypeData(string editionname)
        {
            return GetErpData(editionname, 2);
        }

        /// <summary>
        /// 拼接成插入账户类型的sql语句
        /// </summary>
        /// <returns>insert into Belrator_Atype values (...)</returns>
        public string InsertAtypeStrsql(string editionname, DataTable dt)
        {
            return BuildInsert("Belrator_Atype", dt, null);
        }

        /// <summary>
        /// 获取账户类型锁定字段(同 Install.GetAtypeZT)
        /// </summary>
        public DataTable GetAtypeZT(string atypeid)
        {
            return new Install().GetAtypeZT(atypeid);
        }

        /// <summary>
        /// 初始化账本类型(同 Install.GetIfRalmevelAtype)
        /// </summary>
        public DataTable GetIfRalmevelAtype(string etypeid, string atypeid)
        {
            return new Install().GetIfRalmevelAtype(etypeid, atypeid);
        }

        #region  BasicMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return TableDal.GetList(Table, 0, strWhere, "");
        }

        /// <summary>
        /// 查询数据(Belrator_PType)
        /// </summary>
        public DataSet GetALLList(string editionname, string strWhere)
        {
            return TableDal.GetList(Table, 0, strWhere, "TypeID_");
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return TableDal.GetList(Table, Top, strWhere, filedOrder);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return TableDal.GetRecordCount(Table, strWhere);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return TableDal.GetListByPage(Table, "TypeID_", strWhere, orderby, startIndex, endIndex);
        }

        /// <summary>
        /// 拼接成插入SQL语句：dt 为 GetInsertData 的结果，各列依次对应 Belrator_PType 的列
        /// </summary>
        /// <param name="type">表名称</param>
        /// <returns>insert into table (...) values (...)</returns>
        public string InsertStrsql(string type, DataTable dt)
        {
            return BuildInsert(type, dt, ErpPtypeColumns);
        }

        /// <summary>
        /// 往产品类型表中插入ERP中编号为 ptypeid 的产品(尚未同步的)
        /// </summary>
        public bool InsertStock(string editionname, string ptypeid)
        {
            DataTable dt = GetInsertData(editionname);
            bool done = false;
            foreach (DataRow row in dt.Rows)
            {
                if (row[0].ToString() != ptypeid)
                {
                    continue;
                }
                StringBuilder values = new StringBuilder();
                SqlParameter[] parameters = new SqlParameter[Math.Min(dt.Columns.Count, ErpPtypeColumns.Length)];
                for (int i = 0; i < parameters.Length; i++)
                {
                    values.Append((i > 0 ? "," : "") + "@p" + i);
                    parameters[i] = new SqlParameter("@p" + i, row[i]);
                }
                done = DbHelperSQL.ExecuteSql("insert into Belrator_PType(" + string.Join(",", ErpPtypeColumns, 0, parameters.Length) + ") values (" + values + ")", parameters) > 0 || done;
            }
            return done;
        }

        /// <summary>
        /// 修改操作（更新指定字段）
        /// </summary>
        /// <param name="strSql">更新字段名称和值(set 之后、可含 where 的SQL文本)</param>
        public bool updateFieldValue(string strSql)
        {
            return DbHelperSQL.ExecuteSql("update Belrator_PType set " + strSql) > 0;
        }
        #endregion  BasicMethod
    }
}
