/*
 * Passes list, map and plan queries and sort updates through to one LanvaTro.Belrator_EmBaiCusPlan
 * instance, with one wrapper per operation. Many read methods take an edition type, a person name
 * or id, and one or two date strings, and forward them in that same order. deldata and the two
 * sort methods return a bool; every other method returns a DataTable. Date values stay strings the
 * whole way through this layer, so their format and range are left to the caller and the data
 * layer.
 */
using System.Data;
using Model;
using LanvaTro;
namespace IxmeRio
{
    /// <summary>
    /// Belrator_EmBaiCusPlan
    /// </summary>
    public class Belrator_EmBaiCusPlan
    {
        /// <summary>
        /// Built once per object by the field initializer and readonly, so all wrappers in this
        /// class share it.
        /// </summary>
        private readonly LanvaTro.Belrator_EmBaiCusPlan dal = new LanvaTro.Belrator_EmBaiCusPlan();

        public Belrator_EmBaiCusPlan()
        { }

        /// <summary>
        /// Here employeename comes before EditionType, unlike most methods in this class that start
        /// with the edition type. The data layer receives them in this same order.
        /// </summary>
        public DataTable GetList(string employeename,string EditionType,string date,string endtime)
        {

            // The caller receives exactly what the data layer returned.
            return dal.GetList(employeename, EditionType, date, endtime);


        }

        public bool deldata(string billid, string etypeid, string cusid, string date)
        {

            // All four keys are forwarded together; this layer does not check whether any of them
            // is empty before the delete call.
            return dal.deldata(billid, etypeid, cusid, date);
        }




        /// <summary>
        /// 微拜访表数据
        /// </summary>
        public DataTable WeiBaiFangData(string EditionType, string eid, string begindate, string enddate)
        {

            return dal.WeiBaiFangData(EditionType, eid, begindate, enddate);
        }


        /// <summary>
        /// 业务关系表排序
        /// </summary>
        public bool UpdateSort(string oldbtypeid, string newbtypeid, string billid)
        {

            // The third argument here is billid, rather than the lodeid passed by the
            // Belrator_Customer methods of the same name. The old and new ids come first in both
            // classes.
            return dal.UpdateSort(oldbtypeid, newbtypeid, billid);
        }
        /// <summary>
        /// 下沉md计划表
        /// </summary>
        /// <param name="oldbtypeid"></param>
        /// <param name="newbtypeid"></param>
        /// <param name="billid"></param>
        /// <returns></returns>
        public bool UpdateDoenSort(string oldbtypeid, string newbtypeid, string billid)
        {

            return dal.UpdateDoenSort(oldbtypeid, newbtypeid, billid);
        }


        /// <summary>
        /// 查询拜访路程已拜访和已完成时间
        /// </summary>
        /// <returns></returns>
        public DataTable GetXuyifangtype(string EditionType, string ename, string begindate, string enddate)
        {


            return dal.GetXuyifangtype(EditionType, ename, begindate, enddate);
        }


        /// <summary>
        /// 根据类型和条件查找
        /// </summary>
        public DataTable GetWeifangbytiaojian(string EditionType, string ename, string begindate, string enddate)
        {
            return dal.GetWeifangbytiaojian(EditionType, ename, begindate, enddate);
        }
        /// <summary>
        /// 查询拜访路程超过和正常的时间
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataByLoginidLode(string editionname, string loginid, string date)
        {

            return dal.GetDataByLoginidLode(editionname, loginid, date);
        }

        public DataTable GetAllList(string EditionType)
        {
            return dal.GetAllList(EditionType);
        }


        /// <summary>
        /// 查询已访路程
        /// </summary>
        /// <returns></returns>
        public DataTable GetXuyifanglicheng(string EditionType, string ename, string edate)
        {

            // GetXuyifanglicheng and GetXuyifang take identical arguments; only the data-layer
            // method they call differs.
            return dal.GetXuyifanglicheng(EditionType, ename, edate);
        }

        /// <summary>
        /// 查询漏访路程
        /// </summary>
        public DataTable GetXuBaifang(string EditionType, string ename, string edate)
        {


            // The three strings go through in the order edition type, name, date, the same order
            // used by GetWeifang and GetGuihua.
            return dal.GetXuBaifang(EditionType, ename, edate);
        }
        /// <summary>
        /// 查询已访路程
        /// </summary>
        /// <returns></returns>
        public DataTable GetXuyifang(string EditionType, string ename, string edate)
        {

            return dal.GetXuyifang(EditionType, ename, edate);
        }

        /// <summary>
        /// 查询漏访路程
        /// </summary>
        public DataTable GetWeifang(string EditionType, string ename, string edate)
        {


            return dal.GetWeifang(EditionType, ename, edate);
        }

        /// <summary>
        /// 查询计划路程
        /// </summary>
        public DataTable GetGuihua(string EditionType, string ename, string edate)
        {

            return dal.GetGuihua(EditionType, ename, edate);
        }
        /// <summary>
        /// 地图数据
        /// </summary>
        public DataTable GetDitu(string EditionType, string billid)
        {

            // GetDitu and GetDituBy take the same two strings in the same order. A caller chooses
            // between them only by name.
            return dal.GetDitu(EditionType, billid);
        }

        /// <summary>
        /// 地图数据
        /// </summary>
        public DataTable GetDituBy(string EditionType, string billid)
        {

            return dal.GetDituBy(EditionType, billid);
        }
    }
}
