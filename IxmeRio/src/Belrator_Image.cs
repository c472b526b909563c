/*
 * Forwards each call unchanged to the same-named class in the LanvaTro namespace and returns its
 * result as is, with no checks, conversions or caching. Each instance creates one such object in a
 * field, and all of its methods share it. No method depends on another having been called first.
 */
using LanvaTro;
using System.Data;

namespace IxmeRio
{
    public class Belrator_Image
    {
        /// <summary>
        /// Qualified with LanvaTro because inside this namespace the bare name Belrator_Image
        /// resolves to this class itself. Being readonly, it is set once per instance and never
        /// replaced.
        /// </summary>
        private readonly LanvaTro.Belrator_Image dal = new LanvaTro.Belrator_Image();
        public DataTable GetImageType()
        {
            return dal.GetImageType();
        }

        public DataTable GetAllImage(string bilid, string ImageTypeID)
        {
            return dal.GetAllImage(bilid, ImageTypeID);
        }

        public bool Ifexist(string typeid)
        {
            return dal.Ifexist(typeid);
        }

        /// <summary>
        /// All six filters are strings passed in arrival order, so swapping two at a call site
        /// still compiles but hands the wrong value to the callee.
        /// </summary>
        public DataTable GetList(string editionname, string bdate, string edate, string imagetype,
            string etypeid, string btypeid)
        {
            return dal.GetList(editionname, bdate, edate, imagetype,
                 etypeid, btypeid);
        }

        /// <summary>
        /// 获取数据显示在表格查看图片
        /// </summary>
        /// <returns></returns>
        public DataTable GetALLList(string editionname, string bdate, string btypeid)
        {
            // Unlike GetList, only three filters are forwarded.
            return dal.GetALLList(editionname, bdate,  btypeid);
        }


        public DataTable GetDataByCus(string eid)
        {
            return dal.GetDataByCus(eid);
        }

        public DataTable GetDataByCusDETAIL(string BTYPEID, string choosetype)
        {
            return dal.GetDataByCusDETAIL(BTYPEID, choosetype);
        }

        public DataTable GetAllCus(string parid)
        {
            return dal.GetAllCus(parid);
        }

        public DataTable GetAllEmp()
        {
            return dal.GetAllEmp();
        }

        public DataTable GetAllType()
        {
            return dal.GetAllType();
        }

        public DataTable GetDataByEmpDetail(string ETYPEID, string choosetype)
        {
            return dal.GetDataByEmpDetail(ETYPEID, choosetype);
        }

        public DataTable GetDataByTypeDetail(string TYPEID, string choosetype)
        {
            return dal.GetDataByTypeDetail(TYPEID, choosetype);
        }

        public DataTable GetDataByDateDetail(string TYPEID, string choosetype)
        {
            return dal.GetDataByDateDetail(TYPEID, choosetype);
        }

        /// <summary>
        /// Distinct from GetDataByCus despite the near-identical name. Each forwards to its own
        /// method.
        /// </summary>
        public DataTable GetaDataByCus(string eid)
        {
            return dal.GetaDataByCus(eid);
        }

        public DataTable GetaDataByEmp(string eid)
        {
            return dal.GetaDataByEmp(eid);
        }

        public DataTable GetaDataByType(string eid)
        {
            return dal.GetaDataByType(eid);
        }

        public DataTable GetaDataByDate(string date)
        {
            // No date format check is done here. The string goes through untouched.
            return dal.GetaDataByDate(date);
        }
        
    }
}
