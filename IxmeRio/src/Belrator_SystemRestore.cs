/*
 * Forwards system restore requests to a data-access object. The two methods differ only in letter
 * case and parameters, so C# treats them as separate members.
 */
namespace IxmeRio
{
    public class Belrator_SystemRestore
	{
		private readonly LanvaTro.Belrator_SystemRestore dal=new LanvaTro.Belrator_SystemRestore();
		public Belrator_SystemRestore()
		{}
        public bool renrevexSystemRestore()
        {
            return dal.renrevexSystemRestore();
        }

        /// <summary>
        /// 系统还原
        /// </summary>
        public bool RenrevexSystemRestore(bool RestoreAll, string EditionName)
        {
            return dal.RenrevexSystemRestore(RestoreAll, EditionName);
        }
	}
}
