/*
 * Looks up attachments of a bill through the phone interface chosen by edition name, returning
 * either a list of attachment entries or one attachment written to a temporary file under the web
 * site. Both lookups resolve the bill type id the same way before querying. The single-file path
 * takes the FileData bytes of the first row and decompresses them for "HH" editions. It then hands
 * them to FileWrite, which needs a current HTTP request to map the target folder and returns the
 * path the client can fetch. FileWrite and the list method turn failures into empty results
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using DBUtility;
using DBUtility.PhoneInterface;
using System.Data;
using System.IO;
using System.Web;

namespace BLL.Interface
{
    public class GetGraspBillFiles
    {
        #region 获取字段列表与全部
        /// <summary>
        /// Returns one entry per row from the edition's GetBillFileList, with all four columns
        /// trimmed. Any exception, a missing column included, yields an empty list, so a caller
        /// cannot tell an error from a bill with no attachments.
        /// </summary>
        public List<GraspBillFileList> GetBillFileList(string EditionName, string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID)
        {
            try
            {
                List<GraspBillFileList> list = new List<GraspBillFileList>();
                // The edition name selects which BasePhoneInterface implementation runs the query.
                BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                DataTable DT = new DataTable();
                string billTypeIDTmp = Billtype.GetBillTypeid(BillType, EditionName);
                // A blank id, after trimming, from the bill-type lookup is replaced by the
                // BillTypeID the caller passed.
                if (billTypeIDTmp.ToString().Trim() == "")
                {
                    billTypeIDTmp = BillTypeID;
                }
                DT = bll.GetBillFileList(DbName, IsBusiness, LoginID, BillID, BillType, billTypeIDTmp);
                if (DT.Rows.Count > 0 && DT != null)
                {
                    foreach (DataRow dr in DT.Rows)
                    {
                        list.Add(new GraspBillFileList()
                        {
                            FileID = dr["FileID"].ToString().Trim(),
                            FileName = dr["FileName"].ToString().Trim(),
                            UploadDate = dr["UploadDate"].ToString().Trim(),
                            Comment = dr["Comment"].ToString().Trim()
                            
                        });
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                return new List<GraspBillFileList>();
            }
        }
        /// <summary>
        /// Values stay strings, so UploadDate carries whatever format the column's ToString gives.
        /// </summary>
        public class GraspBillFileList
        {
            public string FileID { get; set; }
            public string FileName { get; set; }
            public string UploadDate { get; set; }
            public string Comment { get; set; }
        }
        #endregion
        #region 获取单个附件
        /// <summary>
        /// FileUrl stays null when no row matches. When a row is found, FileUrl is FileWrite's
        /// path, or "" if writing failed. Only the first row is read.
        /// </summary>
        public GraspBillFile GetGraspBillFile(string EditionName, string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID, string FileID)
        {
            GraspBillFile m = new GraspBillFile();
            BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable DT = new DataTable();
            // As in the list method, the caller's BillTypeID is used when the bill type has no
            // id for this edition.
            string billTypeIDTmp = Billtype.GetBillTypeid(BillType, EditionName);
            if (billTypeIDTmp == null || billTypeIDTmp.Trim() == "")
            {
                billTypeIDTmp = BillTypeID;
            }
            DT = bll.GetGraspBillFile(DbName, IsBusiness, LoginID, BillID, BillType, billTypeIDTmp, FileID);
            if (DT.Rows.Count > 0 && DT != null)
            {
                // The 'as' cast gives null rather than throwing when the cell is DBNull or not a
                // byte array.
                Byte[] result= DT.Rows[0]["FileData"] as byte[];

                // For editions whose name contains "HH", the bytes pass through
                // CompressHelper.DecompressBytes before writing. Other editions are written as
                // read.
                if (EditionName.Contains("HH"))
                {
                    result = DBUtility.CompressHelper.DecompressBytes(result);
                }
               // The stored file name is used only for its extension. FileWrite picks a new name.
               m.FileUrl=  FileWrite(result,DT.Rows[0]["FileName"].ToString());
            }
            return m;
        }
        /// <summary>
        /// Saves the bytes under a random name in ~/TemporaryFile and returns the site-relative
        /// path. It returns "" on any failure, including a file name with no '.', and for an
        /// extension the web server would execute.
        /// </summary>
        public string FileWrite(byte[] data,string filename)
        {
            try
            {
                // The extension includes the dot and starts at the last '.', so "report.tar.gz"
                // gives ".gz". With no '.', LastIndexOf returns -1, Substring throws, and the
                // catch returns "".
                string hzm = filename.Substring(filename.LastIndexOf('.'));
                string[] serverTypes = { ".aspx", ".asp", ".ashx", ".asmx", ".axd", ".asa", ".cer", ".cshtml", ".vbhtml", ".config", ".svc", ".shtml", ".shtm", ".stm", ".soap", ".rem", ".php" };
                // Trimming and lower-casing mean ".ASPX" or ".aspx " are refused as well.
                if (serverTypes.Contains(hzm.Trim().ToLowerInvariant()))
                {
                    return "";
                }
                
                // Format "N" gives 32 hex digits without hyphens. CreateNew throws if the file
                // already exists, and a fresh GUID avoids that in practice.
                string ffile = System.Guid.NewGuid().ToString("N");
                // MapPath needs HttpContext.Current. Outside a request it is null, and the method
                // returns "".
                string dir = HttpContext.Current.Server.MapPath("~/TemporaryFile");
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                dir = dir + "/" + ffile + hzm;
                FileStream fs2 = new FileStream(dir, FileMode.CreateNew);
                BinaryWriter bw = new BinaryWriter(fs2);//创建BinaryWriter对象
                bw.Write(data, 0, data.Length);
                bw.Close();
                fs2.Close();
                // The path mirrors the folder mapped above, e.g. "a.pdf" gives "/TemporaryFile/"
                // followed by 32 hex digits and ".pdf".
                return "/TemporaryFile/" + ffile+hzm;
                
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        public class GraspBillFile
        {
            public string FileUrl { get; set; }
        
        }
        #endregion
    }
}
