/*
 * Relays the save, update, query and delete calls to a LanvaTro.Belrator_UserWeChat instance,
 * passing every argument through in order and returning the result unchanged. The wrapper adds no
 * validation of its own, so the caller is responsible for the format of each argument.
 */
using System.Data;

namespace IxmeRio
{
    public class Belrator_UserWeChat
    {
        private readonly LanvaTro.Belrator_UserWeChat dal = new LanvaTro.Belrator_UserWeChat();
        public Belrator_UserWeChat()
        { }

        /// <summary>
        /// 微信浏览器调用:将数据保存到Belrator_UserWeChat
        /// </summary>
        public bool savedata(string SysID, string WeChatID, string LoginID, string Mobile, string Person, string Comment)
        {
            return dal.savedata(SysID, WeChatID, LoginID, Mobile, Person, Comment);
        }


        /// <summary>
        /// 微信浏览器调用:将数据保存到Belrator_UserWeChat
        /// </summary>
        public bool updata(string SysID, string WeChatID, string LoginID, string Mobile, string Person, string Comment)
        {
            // The parameter list matches savedata exactly, so a call site can switch between the
            // two without reordering its arguments.
            return dal.updata(SysID, WeChatID, LoginID, Mobile, Person, Comment);
        }

        /// <summary>
        /// 微信浏览器调用:获取数据信息
        /// </summary>
        /// <param name="where">where为具体条件，要加and关键字，如：and rowguid='d1c382f1-de08-4ceb-aeb0-019704234efc'</param>
        public DataTable getdatatable(string where)
        {
            // The where text goes through with no prefix or escaping added here, so it must
            // already have the leading and form that its parameter note describes.
            return dal.getdatatable(where);
        }

        /// <summary>
        /// 微信浏览器调用:根据微信ID删除数据
        /// </summary>
        /// <param name="wxuserid">微信ID，每一个微信浏览器的ID均不相同</param>
        public bool deletedata(string wxuserid)
        {
            // Rows are selected only by the WeChat id; the other fields stored by savedata play no
            // part in the delete.
            return dal.deletedata(wxuserid);
        }

        /// <summary>
        /// 微信浏览器调用:员工选择界面加载后，根据客户ID读取对应的员工信息
        /// </summary>
        /// <param name="etypeid">客户ID</param>
        public DataTable getbelrator_user(string etypeid)
        {
            return dal.getbelrator_user(etypeid);
        }
    }
}
