/*
 * Exposes one public method per operation on a LanvaTro.Belrator_BtypeLode instance. Each method
 * forwards its arguments in the same order and hands back that instance's result unchanged. The
 * single instance is created with each object of this class and shared by every call on it, so any
 * state it keeps lasts as long as this object. No method here validates, converts or caches
 * anything, and none relies on another having been called first. Any rule about input values or
 * call order therefore lives in the LanvaTro class.
 */
using System.Data;
using Model;
using LanvaTro;
namespace IxmeRio
{
    /// <summary>
    /// Belrator_BtypeLode
    /// </summary>
    public class Belrator_BtypeLode
    {
         /// <summary>
         /// Built by the field initializer before the empty constructor body runs, and readonly, so
         /// every method of one object talks to the same data-layer object for that object's whole
         /// life.
         /// </summary>
         private readonly LanvaTro.Belrator_BtypeLode dal=new LanvaTro.Belrator_BtypeLode();


        public Belrator_BtypeLode()
        { }
        #region  BasicMethod

        /// <summary>
        /// 测试lode下面是否有重名的客户
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool GetifCusTypeid(string id)
        {
            // There is no check on id here: null or empty strings go straight to the data layer,
            // and its true or false comes back as is.
            return dal.GetifCusTypeid(id);
        }

        public DataTable GetArea(string editionname)
        {
            return dal.GetArea(editionname);
        }

        public DataTable GetCusType()
        {

            return dal.GetCusType();
        }

        /// <summary>
        /// 判断是否存在该记录
        /// </summary>
        public bool ifexist(string usercode)
        {

            return dal.ifexist(usercode);
        }

        public DataTable GetInsertData(string editionname)
        {

            return dal.GetInsertData(editionname);
        }


        /// <summary>
        /// 测试lode下面是否有重名的客户
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool GetifCusByTypeid(string id,string lodeid)
        {
            // This is the same pass-through as GetifCusTypeid, with lodeid forwarded as a second
            // argument. Both are strings, so swapping id and lodeid would still compile and reach
            // the data layer.
            return dal.GetifCusByTypeid(id,lodeid);
        }

        public DataTable GetAllCusByParid(string parid)
        {
            return dal.GetAllCusByParid(parid);
        }


        /// <summary>
        /// The DataTable is handed over by reference, so if the data layer changes its rows the
        /// caller sees the change afterwards. The returned string is passed back untouched.
        /// </summary>
        public string InsertStrsql(string type, DataTable dt)
        {
            return dal.InsertStrsql(type, dt);
        }


        public DataTable GetAllLode()
        {

            return dal.GetAllLode();
        }


        public bool GetifCus(string id)
        {
            return dal.GetifCus(id);
        }
        
        /// <summary>
        /// 批量修改lode
        /// </summary>
        /// <param name="BtypeId"></param>
        /// <returns></returns>
        public bool UpBtypeLode(int BtypeId)
        {
            // BtypeId is forwarded without any range check, so zero or negative values reach the
            // data layer as given.
            return dal.UpBtypeLode(BtypeId);
        }


        public DataTable Getlodecus(string editionname,string lode)
        {

            return dal.Getlodecus(editionname,lode);
        
        }
        /// <summary>
        /// 返回所有业务关系
        /// </summary>
        public DataTable GetTable()
        {
            return dal.GetTable();
        }

        /// <summary>
        /// 根据业务员返回所有负责客户
        /// </summary>
        public DataTable GetTableBy(string loginid)
        {
            return dal.GetTableBy(loginid);
        }

        public DataTable GetTableByid(string id)
        {

            return dal.GetTableByid(id);
        }



        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateLode(string cusid,string lodeid,string num)
        {
            // All three values, num included, stay strings in this layer; none of them is parsed
            // or trimmed before the call.
            return dal.UpdateLode(cusid,lodeid,num);
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        public DataTable Getdata(string loginid)
        {
            return dal.Getdata(loginid);
        }

        public DataTable GetALLlODE()
        {
            return dal.GetALLlODE();
        }

        /// <summary>
        /// BtypeLode获取列表
        /// </summary>
        public DataTable GetBLodeTable(string lodeid,string bid,string eid,string EditionType)
        {
            return dal.GetBLodeTable(lodeid, bid,eid,EditionType);
        }

        /// <summary>
        /// 测试lode下面是否有重名的客户
        /// </summary>
        /// <param name="cusid"></param>
        /// <param name="lodeid"></param>
        /// <returns></returns>
        public DataTable GetifCusByidd(string cusid,string lodeid)
        {
            return dal.GetifCusByidd(cusid,lodeid);
        }

        /// <summary>
        /// 返回所有的客户
        /// </summary>
        public DataTable GetifCus()
        {
            return dal.GetifCus();
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int Num)
        {
            // Exists takes Num as an int while Delete takes Num as a string. A caller holding one
            // form must convert it before calling the other.
            return dal.Exists(Num);
        }
        /// <summary>
        /// 根据id修改lode
        /// </summary>
        public bool GetCusLodeid(string oldlodeid, string newlodeid, string newetypeid)
        {
            return dal.GetCusLodeid(oldlodeid, newlodeid, newetypeid);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
		public int Add(Model.Belrator_BtypeLode model)
		{
			// The int from Add is returned exactly as the data layer produced it; this layer gives
			// its value no meaning of its own.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.Belrator_BtypeLode model)
		{
			return dal.Update(model);
		}

		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string Num)
        {
			return dal.Delete(Num);
		}


		#endregion  BasicMethod

        public DataTable GetCustomer(string ParId,string EditionType)
        {
            return dal.GetCustomer(ParId,EditionType);
        }


        public void UpdateCustomer(string EditionType)
        {
            // UpdateCustomer returns nothing, so a caller learns of a failure only through an
            // exception raised below this layer.
            dal.UpdateCustomer(EditionType);
        }
    }
}
