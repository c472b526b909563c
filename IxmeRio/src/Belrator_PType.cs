/*
 * Business-layer wrapper for a tree of product types, whose rows carry a type ID, a parent ID and
 * child counters. It also has helpers that fetch seed data for product, stock and account-type
 * tables and return insert SQL built from such tables. Almost every method hands its arguments
 * unchanged to one data-layer object created with the instance and returns that object's result.
 * Several methods take an editionname, and others take raw condition or SQL text, all passed
 * through verbatim. The only local logic is DataTableToList, which GetModelList applies to the
 * first table of a filtered query, and GetAllList, which calls GetList with an empty condition.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LanvaTro;
using Model;
namespace IxmeRio
{
    /// <summary>
    /// 基础资料 基础产品类型基类
    /// </summary>
    public class Belrator_PType
    {
        /// <summary>
        /// One data-layer instance per business object, set by the initializer and never replaced
        /// because the field is readonly; every forwarding method below shares it.
        /// </summary>
        private readonly LanvaTro.Belrator_PType dal = new LanvaTro.Belrator_PType();

        /// <summary>
        /// Empty: all setup happens in the field initializer.
        /// </summary>
        public Belrator_PType()
        { }


        /// <summary>
        /// 获取所有类型的生成树
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetAllTable()
        {
            // The data layer's table is handed straight back; no rows are reshaped or sorted here.
            return dal.GetAllTable();
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="usercode">用户名称</param>
        /// <returns>true存在，false 不存在</returns>
        public bool Exists(string usercode)
        {
            // This overload checks by a single code. The two-argument Exists further down checks
            // by type ID and ParID, and the two are told apart only by argument count.
            return dal.Exists(usercode);

        }


        /// <summary>
        /// 重新设置父节点的子节点个数
        /// </summary>
        /// <param name="Typeid">产品子类型编号</param>
        /// <param name="Soncount">产品父类型子类型个数</param>
        /// <returns></returns>
        public bool UpdateParentSoncount(string Typeid, string Soncount)
        {
            // Both the ID and the new count travel as strings and are not parsed here, so a
            // non-numeric count is left for the data layer to accept or reject.
            return dal.UpdateParentSoncount(Typeid, Soncount);
        }

        /// <summary>
        /// 更改父节点子节点个数
        /// </summary>
        /// <param name="Typeid">产品子类型编号</param>
        /// <param name="Sonnum">产品父类型子类型个数</param>
        /// <returns></returns>
        public bool UpdateParentSonnum(string Typeid, string Sonnum)
        {
            // Same shape as UpdateParentSoncount but calls a different data-layer method, so keep
            // the two distinct when editing callers.
            return dal.UpdateParentSonnum(Typeid, Sonnum);
        }

        /// <summary>
        /// 获取指定父节点下的最大的子节点
        /// </summary>
        /// <param name="parid">父节点</param>
        /// <param name="SomeID">报错子类id的几位</param>
        /// <returns></returns>
        public int GetMax(string parid, string SomeID)
        {

            // GetMax and GetMaxId take the same two strings and both return an int, but they call
            // separate data-layer methods; any difference in what they compute lives there.
            return dal.GetMax(parid, SomeID);
        }

        /// <summary>
        /// 判断并获取该节点下是否存在该名称的节点
        /// </summary>
        /// <param name="nfullname">节点名称</param>
        /// <returns>存在返回父节点 不存在返回 "none"</returns>
        public string GetNameToParid(string nfullname, int a)
        {
            // The integer a is forwarded untouched; this layer gives it no meaning of its own.
            return dal.GetNameToParid(nfullname, a);
        }
        /// <summary>
        /// 获取指定父节下的最大子ID
        /// </summary>
        /// <param name="parid">父节的ID</param>
        /// <param name="SomeID">需要取的位数</param>
        /// <returns></returns>
        public int GetMaxId(string parid, string SomeID)
        {
            // No range or emptiness check: an empty parid or SomeID reaches the data layer as is.
            return dal.GetMaxId(parid, SomeID);

        }


        /// <summary>
        /// 通过父类TypeID_查询所有的子类的Sonnum是否存在且为'0',存在返回值，不存在返回''
        /// </summary>
        public System.Data.DataTable GetTableSonum(string editionname, string typeid)
        {
            // Only forwards; whatever the data layer returns when no child matches reaches the
            // caller unchanged.
            return dal.GetTableSonum(editionname, typeid);
        }


        /// <summary>
        /// 获得数据列表(PtypeList表)
        /// </summary>
        public DataSet GetPtypeList(string editionname, string strWhere)
        {
            // Takes editionname in addition to the condition, unlike GetList(string) below; both
            // strings pass through unchanged.
            return dal.GetPtypeList(editionname, strWhere);
        }

        /// <summary>
        /// 由某种查询条件产生的类型(默认公共类)
        /// </summary>
        /// <param name="editionname">账套名称</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="id">查询类型</param>
        /// <returns>id==0默认公共类 id==!0 自定义系统资料类型</returns>
        public DataSet GetPtypeListbytiaojian(string editionname, string strWhere, string id)
        {
            // id stays a string and is not parsed here; only the data layer decides how "0" and
            // other values change the query.
            return dal.GetPtypeListbytiaojian(editionname, strWhere, id);
        }

        /// <summary>
        /// 获得一级节点数据列表(PtypeList表)
        /// </summary>
        public DataSet GetPtypeListBYONE(string editionname, string strWhere)
        {
            // Has the same summary as GetPtypeListsonnum below but calls a different data-layer
            // query; choose between them by which query the caller needs.
            return dal.GetPtypeListBYONE(editionname, strWhere);
        }

        /// <summary>
        /// 获得一级节点数据列表(PtypeList表)
        /// </summary>
        public DataSet GetPtypeListsonnum(string editionname, string strWhere)
        {
            // Same argument shape as GetPtypeListBYONE, forwarded to its own data-layer method.
            return dal.GetPtypeListsonnum(editionname, strWhere);
        }

        /// <summary>
        /// 通过父类节点的id值去查询子类
        /// </summary>
        /// <param name="parid">父类节点的ID</param>
        /// <returns>返回表</returns>
        public System.Data.DataTable GetTable(string parid)
        {

            // Returns the child rows the data layer finds for parid; an unknown parid is not
            // detected at this level.
            return dal.GetTable(parid);
        }

        /// <summary>
        /// 获得所有的表用来绑定树型列表
        /// </summary>
        /// <param name="index">查询条件的字段索引</param>
        /// <param name="values">需要的值</param>
        /// <returns>表DataSet</returns>
        public DataSet GetALLListByname(string editionname, string index, string values)
        {
            // index names the field to match and values gives the value, both as text; nothing
            // here checks that the field exists.
            return dal.GetALLListByname(editionname, index, values);
        }

        /// <summary>
        /// 获得指定类型编号下的类型表
        /// </summary>
        /// <param name="parid">父类的ID</param>
        /// <returns>子类的集合</returns>
        public DataTable GetTableALL(string parid)
        {
            // Differs from GetTable only in the data-layer method it calls; the parid argument is
            // passed the same way.
            return dal.GetTableALL(parid);
        }

        /// <summary>
        /// 获取符合条件的表
        /// </summary>
        /// <param name="sqlstr">sql语句</param>
        /// <returns>表</returns>
        public DataTable GetTableStr(string sqlstr)
        {
            // The SQL text is forwarded exactly as the caller built it; this class adds no
            // checking, so the caller owns the correctness of the statement.
            return dal.GetTableStr(sqlstr);
        }
        #region  BasicMethod


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string TypeID_)
        {

            // Single-key delete by type ID; the two-argument overload further down also takes
            // ParID.
            return dal.Delete(TypeID_);
        }




        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Belrator_PType GetModel(string TypeID_)
        {

            // Lookup by type ID alone; the two-argument GetModel below looks up by type ID plus
            // ParID.
            return dal.GetModel(TypeID_);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="TypeID_">产品类型编号</param>
        /// <param name="ParID">微类型编号</param>
        /// <returns>true 存在 false 不存在</returns>
        public bool Exists(string TypeID_, string ParID)
        {
            // Overload resolution by argument count picks this over the single-string Exists
            // above.
            return dal.Exists(TypeID_, ParID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">产品类型实体类</param>
        /// <returns></returns>
        public bool Add(Model.Belrator_PType model)
        {
            // The model goes to the data layer without validation here; the boolean is that
            // layer's success flag.
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">产品类型实体类</param>
        /// <returns></returns>
        public bool Update(Model.Belrator_PType model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="TypeID_"> 产品类型编号</param>
        /// <param name="ParID"> 子类型编号</param>
        /// <returns>true 删除成功 false 失败</returns>
        public bool Delete(string TypeID_, string ParID)
        {

            // Deletes by the pair of IDs; whether rows below this type are touched is decided by
            // the data layer.
            return dal.Delete(TypeID_, ParID);
        }

        /// <summary>
        /// 通过产品类型编号 和 子类型编号 得到一个产品类型实体类
        /// </summary>
        /// <param name="TypeID_">草品类型编号</param>
        /// <param name="ParID"> 子类型编号</param>
        /// <returns>产品类型实体类</returns>
        public Model.Belrator_PType GetModel(string TypeID_, string ParID)
        {

            return dal.GetModel(TypeID_, ParID);
        }

        #endregion


        /// <summary>
        /// 获取需要的字段的数据，用来初始化产品类型表
        /// </summary>
        /// <returns></returns>
        public DataTable GetInsertData(string editionname)
        {
            // Read-only fetch; nothing is inserted by this call.
            return dal.GetInsertData(editionname);

        }


        /// <summary>
        /// 获取需要的字段的数据，用来初始化仓库表
        /// </summary>
        /// <returns></returns>
        public DataTable GetInsertStockData(string editionname)
        {
            // Read-only; a table like this one can be passed with the same editionname to
            // InsertStockStrsql to get insert text.
            return dal.GetInsertStockData(editionname);

        }



        /// <summary>
        /// /// 拼接成插入仓库的sql语句
        /// </summary>
        /// <param name="editionname">账套名称</param>
        /// <param name="dt">表</param>
        /// <returns>insert into Belrator_Stock values (...)</returns>
        public string InsertStockStrsql(string editionname, DataTable dt)
        {
            // Returns SQL text only; this class never executes it, so the caller must run the
            // statement itself.
            return dal.InsertStockStrsql(editionname, dt);

        }


        /// <summary>
        /// 获取需要的字段的数据，用来初始化账户类型表
        /// </summary>
        /// <returns></returns>
        public DataTable GetInsertAtypeData(string editionname)
        {
            // Read-only fetch for account-type seeding, the counterpart of GetInsertStockData.
            return dal.GetInsertAtypeData(editionname);

        }
        /// <summary>
        /// 拼接成插入产品类型的sql语句
        /// </summary>
        /// <param name="editionname">账套名称</param>
        /// <param name="dt">表</param>
        /// <returns>insert into Belrator_Atype values (...)</returns>
        public string InsertAtypeStrsql(string editionname, DataTable dt)
        {
            // Like InsertStockStrsql, this returns text that the caller must execute; no database
            // write happens here.
            return dal.InsertAtypeStrsql(editionname, dt);
        }

        /// <summary>
        /// 获取账户类型锁定字段
        /// </summary>
        /// <param name="atypeid"></param>
        /// <returns></returns>
        public DataTable GetAtypeZT(string atypeid)
        {
            // atypeid is forwarded without checks; the returned table is whatever the data layer
            // builds.
            return dal.GetAtypeZT(atypeid);
        }

        /// <summary>
        /// 初始化账本类型
        /// </summary>
        public System.Data.DataTable GetIfRalmevelAtype(string etypeid, string atypeid)
        {
            // Despite returning a table, this only forwards both IDs; any initialization is done
            // on the data layer's side.
            return dal.GetIfRalmevelAtype(etypeid, atypeid);
        }




        #region  BasicMethod

        /// <summary>
        /// 获得数据列表 赋值给集合
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Takes only a condition, with no editionname, unlike GetALLList below.
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 查询数据(Belrator_PType)
        /// </summary>
        /// <param name="editionname">账套名称</param>
        /// <param name="strWhere">条件</param>
        /// <returns>DataSet</returns>
        public DataSet GetALLList(string editionname, string strWhere)
        {
            // Both editionname and the condition text reach the data layer unchanged.
            return dal.GetALLList(editionname, strWhere);
        }


        /// <summary>
        /// 获得前几行数据 赋值给集合
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Top, the condition and the order text are forwarded verbatim, with no range check on
            // Top.
            return dal.GetList(Top, strWhere, filedOrder);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>产品类型的实体类集合</returns>
        public List<Model.Belrator_PType> GetModelList(string strWhere)
        {
            // Calls dal.GetList directly, which is the same call this class's GetList makes, so
            // the rows match.
            DataSet ds = dal.GetList(strWhere);
            // Only the first table is converted; a DataSet without tables makes Tables[0] throw.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 将DataTable转为产品类型实体类
        /// </summary>
        /// <param name="dt">表</param>
        /// <returns>产品类型的实体类集合</returns>
        public List<Model.Belrator_PType> DataTableToList(DataTable dt)
        {
            // Created before the row check, so an empty table gives an empty list rather than
            // null.
            List<Model.Belrator_PType> modelList = new List<Model.Belrator_PType>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.Belrator_PType model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.Belrator_PType();
                    // Each column is copied only when its cell is neither null nor empty text.
                    // DBNull.ToString() is empty, so NULL cells leave the property at its default.
                    // The DataRow indexer throws if a named column is missing, so the query behind
                    // dt must return every column read below.
                    if (dt.Rows[n]["STypeID_"] != null && dt.Rows[n]["STypeID_"].ToString() != "")
                    {
                        model.STypeID_ = dt.Rows[n]["STypeID_"].ToString();
                    }
                    if (dt.Rows[n]["TypeID_"] != null && dt.Rows[n]["TypeID_"].ToString() != "")
                    {
                        model.TypeID_ = dt.Rows[n]["TypeID_"].ToString();
                    }
                    if (dt.Rows[n]["ParID"] != null && dt.Rows[n]["ParID"].ToString() != "")
                    {
                        model.ParID = dt.Rows[n]["ParID"].ToString();
                    }
                    if (dt.Rows[n]["Leveal"] != null && dt.Rows[n]["Leveal"].ToString() != "")
                    {
                        model.Leveal = dt.Rows[n]["Leveal"].ToString();
                    }
                    if (dt.Rows[n]["Sonnum"] != null && dt.Rows[n]["Sonnum"].ToString() != "")
                    {
                        // Sonnum and Soncount stay strings with no parsing, so "3" is copied as
                        // "3" and a non-numeric value passes without error.
                        model.Sonnum = dt.Rows[n]["Sonnum"].ToString();
                    }
                    if (dt.Rows[n]["Soncount"] != null && dt.Rows[n]["Soncount"].ToString() != "")
                    {
                        model.Soncount = dt.Rows[n]["Soncount"].ToString();
                    }
                    if (dt.Rows[n]["UserCode"] != null && dt.Rows[n]["UserCode"].ToString() != "")
                    {
                        model.UserCode = dt.Rows[n]["UserCode"].ToString();
                    }
                    if (dt.Rows[n]["FullName"] != null && dt.Rows[n]["FullName"].ToString() != "")
                    {
                        model.FullName = dt.Rows[n]["FullName"].ToString();
                    }
                    if (dt.Rows[n]["BarCode"] != null && dt.Rows[n]["BarCode"].ToString() != "")
                    {
                        model.BarCode = dt.Rows[n]["BarCode"].ToString();
                    }
                    if (dt.Rows[n]["Standard"] != null && dt.Rows[n]["Standard"].ToString() != "")
                    {
                        model.Standard = dt.Rows[n]["Standard"].ToString();
                    }
                    if (dt.Rows[n]["Type"] != null && dt.Rows[n]["Type"].ToString() != "")
                    {
                        model.Type = dt.Rows[n]["Type"].ToString();
                    }
                    if (dt.Rows[n]["Area"] != null && dt.Rows[n]["Area"].ToString() != "")
                    {
                        model.Area = dt.Rows[n]["Area"].ToString();
                    }
                    if (dt.Rows[n]["NamePy"] != null && dt.Rows[n]["NamePy"].ToString() != "")
                    {
                        model.NamePy = dt.Rows[n]["NamePy"].ToString();
                    }
                    if (dt.Rows[n]["Unit1"] != null && dt.Rows[n]["Unit1"].ToString() != "")
                    {
                        model.Unit1 = dt.Rows[n]["Unit1"].ToString();
                    }

                    // ColorIdList and SizeIdList are copied as single strings; any list inside
                    // them is not split here.
                    if (dt.Rows[n]["ColorIdList"] != null && dt.Rows[n]["ColorIdList"].ToString() != "")
                    {
                        model.ColorIdList = dt.Rows[n]["ColorIdList"].ToString();
                    }
                    if (dt.Rows[n]["SizeIdList"] != null && dt.Rows[n]["SizeIdList"].ToString() != "")
                    {
                        model.SizeIdList = dt.Rows[n]["SizeIdList"].ToString();
                    }

                    // UseLifeDay is also kept as text, so an invalid number is copied as is rather
                    // than rejected.
                    if (dt.Rows[n]["UseLifeDay"] != null && dt.Rows[n]["UseLifeDay"].ToString() != "")
                    {
                        model.UseLifeDay = dt.Rows[n]["UseLifeDay"].ToString();
                    }

                    if (dt.Rows[n]["PerMitNo"] != null && dt.Rows[n]["PerMitNo"].ToString() != "")
                    {
                        model.PerMitNo = dt.Rows[n]["PerMitNo"].ToString();
                    }
                    if (dt.Rows[n]["Comment"] != null && dt.Rows[n]["Comment"].ToString() != "")
                    {
                        model.Comment = dt.Rows[n]["Comment"].ToString();
                    }
                    if (dt.Rows[n]["obligate"] != null && dt.Rows[n]["obligate"].ToString() != "")
                    {
                        model.obligate = dt.Rows[n]["obligate"].ToString();
                    }
                    if (dt.Rows[n]["obligate1"] != null && dt.Rows[n]["obligate1"].ToString() != "")
                    {
                        model.obligate1 = dt.Rows[n]["obligate1"].ToString();
                    }
                    if (dt.Rows[n]["obligate2"] != null && dt.Rows[n]["obligate2"].ToString() != "")
                    {
                        model.obligate2 = dt.Rows[n]["obligate2"].ToString();
                    }

                    // One model per row in table order, even if every column of that row was
                    // empty.
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllList()
        {
            // Runs GetList with an empty condition; which rows that returns is decided by the data
            // layer.
            return GetList("");
        }

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // Takes the same kind of condition text as GetList and GetListByPage, so one filter
            // can drive both a count and a page.
            return dal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // The page bounds are forwarded as given; whether they are inclusive, and their base,
            // are set by the data layer.
            return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }


        /// <summary>
        /// 拼接成插入SQL语句
        /// </summary>
        /// <param name="type">编码字段，也是表名称</param>
        /// <param name="dt">表</param>
        /// <returns>insert into table (...)</returns>
        public string InsertStrsql(string type, DataTable dt)
        {
            // Returns SQL text only; nothing in this class runs it.
            return dal.InsertStrsql(type, dt);

        }

        /// <summary>
        /// 往产品表中插入数据
        /// </summary>
        /// <param name="editionname">账套名称</param>
        /// <param name="ptypeid">ID</param>
        /// <returns></returns>
        public bool InsertStock(string editionname, string ptypeid)
        {
            // Returns a success flag rather than SQL text, so any insert is carried out on the
            // data layer's side.
            return dal.InsertStock(editionname, ptypeid);
        }

        /// <summary>
        /// 修改操作（更新指定字段）
        /// </summary>
        /// <param name="strSql">参数（全）更新字段名称和值</param>
        /// <returns></returns>
        public bool updateFieldValue(string strSql)
        {
            // The field-and-value text is forwarded whole and unchanged, so its form must match
            // what the data layer expects.
            return dal.updateFieldValue(strSql);
        }
        #endregion  BasicMethod
    }
}
