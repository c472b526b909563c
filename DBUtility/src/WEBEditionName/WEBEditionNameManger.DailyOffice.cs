using System.Collections.Generic;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 日常办公（文档管理、通讯录导入、手机绑定）与图片上传
    /// </summary>
    public partial class WEBEditionNameManger
    {
        #region 文档管理（Belrator_DocumentClass 目录树、Belrator_Document 文件）
        /// <summary>
        /// 目录：名称为 FileName、级别为 BIT 的未删除目录（根目录“全部分类”级别 0）；parid 不空时限定上级
        /// </summary>
        public DataTable GetDocumentBySrc(string type, string parid, string FileName, string BIT, string DbName)
        {
            return Tab(DbName, "select TypeID,ParID,Leveal,Sonnum,Soncount,FullName from Belrator_DocumentClass where Deleted=0 and FullName=@name and Leveal=@bit "
                + "and (@parid='' or ParID=@parid) order by Num", "@name", FileName ?? "", "@bit", BIT ?? "", "@parid", parid ?? "");
        }

        /// <summary>
        /// 目录的内容（文件管理器列表）：BIT 为路径段数，目录级别为 BIT-1，FileName 为空时为根目录。
        /// 列 num（调用方编号）、name、rights、size、date、type（dir/file）、fileid（目录编号或磁盘文件名）、parid
        /// </summary>
        public DataTable GetDocumentList(string FileName, string BIT, string DbName)
        {
            int bit;
            int.TryParse(BIT, out bit);
            string cls = "00000";
            if (!string.IsNullOrEmpty(FileName))
            {
                DataTable dir = GetDocumentBySrc("dir", "", FileName, (bit - 1).ToString(), DbName);
                cls = dir.Rows.Count > 0 ? dir.Rows[0]["TypeID"].ToString() : "";
            }
            return Tab(DbName, "select 0 num,FullName name,'drwxr-xr-x' rights,'0' size,ZalteLioTime date,'dir' type,TypeID fileid,ParID parid from Belrator_DocumentClass "
                + "where Deleted=0 and ParID=@cls and TypeID<>'00000' union all "
                + "select 0,FileName,'-rw-r--r--',FileSize,ModifyDate,'file',FileID,ClassID from Belrator_Document where Deleted=0 and ClassID=@cls", "@cls", cls);
        }

        /// <summary>
        /// 新建目录：编号 typeid、上级 parid、级别 leveal，上级的下级数与序号加 1
        /// </summary>
        public int NewDocumentClassOrFiles(string type, string typeid, string parid, string usercode, string LoginId, string comment, int size,
            string url, string leveal, string name, string spellcode, string DbName)
        {
            return Exe(DbName, "insert into Belrator_DocumentClass(TypeID,ParID,Leveal,Sonnum,Soncount,UserCode,FullName,NamePy,Deleted,Comment,ZalteLioTime) "
                + "values(@typeid,@parid,@leveal,0,0,@typeid,@name,@py,0,'',@Now);update Belrator_DocumentClass set Sonnum=Sonnum+1,Soncount=Soncount+1 where TypeID=@parid",
                "@typeid", typeid ?? "", "@parid", parid ?? "", "@leveal", leveal ?? "0", "@name", name ?? "", "@py", spellcode ?? "", "@Now", NowText());
        }

        /// <summary>
        /// 上传文件：目录 classid 下记一条文件（fileid 为磁盘文件名，path 为显示路径，ext 为文件类型）
        /// </summary>
        public int NewDocumentClassOrFiles(string ext, string type, string typeid, string parid, string classid, string LoginId, string fileid, long fileSize,
            string path, string comment, string fileName, string spellcode, string DbName)
        {
            string now = NowText();
            return Exe(DbName, "insert into Belrator_Document(ClassID,LoginID,UploadDate,FileID,FileName,FileUrl,FileSize,FileType,ModifyDate,Deleted,Comment,ZalteLioTime) "
                + "values(@classid,@LoginId,@Now,@fileid,@fileName,@path,@size,@ext,@Now,0,'',@Now)", "@classid", classid ?? "", "@LoginId", LoginId ?? "", "@Now", now,
                "@fileid", fileid ?? "", "@fileName", fileName ?? "", "@path", path ?? "", "@size", fileSize.ToString(), "@ext", ext ?? "");
        }

        /// <summary>
        /// 重命名文件（type 为 file，按 FileID）或目录（按 TypeID）
        /// </summary>
        public int RenameDocumentClassOrFile(string type, string fileid, string newFileName, string DbName)
        {
            return Exe(DbName, type == "file"
                ? "update Belrator_Document set FileName=@name,ModifyDate=@Now where FileID=@id and Deleted=0"
                : "update Belrator_DocumentClass set FullName=@name,ZalteLioTime=@Now where TypeID=@id and Deleted=0", "@name", newFileName ?? "", "@Now", NowText(), "@id", fileid ?? "");
        }
        #endregion

        #region 通讯录与手机绑定
        /// <summary>
        /// 把所选职员（编号逗号分隔）导入通讯录，已在通讯录中的跳过；返回导入条数
        /// </summary>
        public int ImportEmployee(string selectTyepids, string DbName)
        {
            List<object> args = new List<object>();
            string[] c = TreeCols("E");
            return Exe(DbName, "insert into Belrator_Contacts(ETypeID,TeamID,UserCode,FullName,NamePy,Gender,Mobile,Tel,Address,Deleted,Comment) "
                + "select e." + c[0] + ",'',e." + c[2] + ",e." + c[1] + ",'','',e.Tel,e.Tel,e.address,0,'' from employee e where e." + c[0] + " in (" + InList(selectTyepids, args) + ") "
                + "and not exists(select 1 from Belrator_Contacts x where x.ETypeID=e." + c[0] + " and x.Deleted=0)", args.ToArray());
        }

        /// <summary>
        /// 本账套注册的手机（Belrator_RegisterUser）及绑定的登录员
        /// </summary>
        public DataTable GetPhoneSerialNNumber(string DbName)
        {
            return Tab(DbName, "select r.Num,r.Guid,r.Loginid LOGINID,u.LoginName LOGINNAME,r.UserName,r.UsePeople,r.Imie IMIE,r.PhoneType,r.UniqueNum,r.PhoneTel,r.IsStop,r.Deleted,r.logindate "
                + "from Belrator_RegisterUser r left join Belrator_User u on u.LoginID=r.Loginid order by r.Num");
        }

        /// <summary>
        /// 启用或停用手机（Deleted 为 0/1）
        /// </summary>
        public bool BinOrRelPhoneImie(string DbName, string IMIE, string Deleted)
        {
            return Exe(DbName, "update Belrator_RegisterUser set Deleted=@Deleted where Imie=@IMIE", "@Deleted", Deleted ?? "0", "@IMIE", IMIE ?? "") > 0;
        }

        /// <summary>
        /// 删除手机
        /// </summary>
        public bool DelPhoneIMIE(string DbName, string IMIE)
        {
            return Exe(DbName, "delete from Belrator_RegisterUser where Imie=@IMIE", "@IMIE", IMIE ?? "") > 0;
        }

        /// <summary>
        /// 手机绑定登录员，返回 ok 或 err
        /// </summary>
        public string UserBindPhone(string DbName, string IMIE, string btypeid)
        {
            return Exe(DbName, "update Belrator_RegisterUser set Loginid=@id,UserName=isnull((select top 1 LoginName from Belrator_User where LoginID=@id),'') where Imie=@IMIE",
                "@id", btypeid ?? "", "@IMIE", IMIE ?? "") > 0 ? "ok" : "err";
        }
        #endregion

        #region 图片上传（商品图片 Belrator_PtypeImage、收款码 Belrator_Sysdata）
        /// <summary>
        /// 商品的图片（不含图片内容）
        /// </summary>
        public DataTable GetPhotosWallList(string ptypeid, string DbName)
        {
            return Tab(DbName, "select Nub,PtypeID_,NubCount,zalteliotime from Belrator_PtypeImage where PtypeID_=@id order by Nub", "@id", ptypeid ?? "");
        }

        /// <summary>
        /// 新增商品的第 nubcount 张图片
        /// </summary>
        public int NewSeal(string ptypeid, string nubcount, byte[] bytes, string DbName)
        {
            return Exe(DbName, "insert into Belrator_PtypeImage(PtypeID_,NubCount,Image,zalteliotime) values(@id,@n,@image,@Now)",
                "@id", ptypeid ?? "", "@n", nubcount ?? "", "@image", bytes, "@Now", NowText());
        }

        /// <summary>
        /// 商品图片已满时替换最早上传的一张
        /// </summary>
        public int NewCommoditiesPhotoes(string ptypeid, byte[] bytes, string DbName)
        {
            return Exe(DbName, "update Belrator_PtypeImage set Image=@image,zalteliotime=@Now where Nub=(select top 1 Nub from Belrator_PtypeImage where PtypeID_=@id order by zalteliotime,Nub)",
                "@image", bytes, "@Now", NowText(), "@id", ptypeid ?? "");
        }

        /// <summary>
        /// 保存支付宝或微信收款码（Belrator_Sysdata 中 TypeName 为 QRtype 的行：TypeImage 图片、TypeValues 地址），没有该行时新增
        /// </summary>
        public void UpdateAliOrWeChat(string QRtype, byte[] bytes, string urlLink, string DbName)
        {
            Exe(DbName, "update Belrator_Sysdata set TypeImage=@image,TypeValues=@url,zalteliotime=@Now where TypeName=@type;"
                + "insert into Belrator_Sysdata(TypeClass,SysValues,ValueType,Deleted,TypeName,FullName,TypeValues,Comment,Say,Feld1,Feld2,Feld3,TypeImage,zalteliotime) "
                + "select '',0,'',0,@type,@type,@url,'','','','','',@image,@Now where not exists(select 1 from Belrator_Sysdata where TypeName=@type)",
                "@image", bytes, "@url", urlLink ?? "", "@Now", NowText(), "@type", QRtype ?? "");
        }

        /// <summary>
        /// 删除收款码
        /// </summary>
        public int DelAliOrWeChat(string QRtype, string DbName)
        {
            return Exe(DbName, "update Belrator_Sysdata set TypeImage=null,TypeValues='' where TypeName=@type", "@type", QRtype ?? "");
        }
        #endregion
    }
}
