using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.DBUtility
{
    /// <summary>
    /// 压缩帮助类
    /// </summary>
    public class ZipUtils
    {
        /// <summary>
        /// 把多个文件或文件夹压缩成一个 zip 文件
        /// </summary>
        /// <param name="paths">要压缩的文件或文件夹</param>
        /// <param name="zipFile">生成的 zip 文件</param>
        /// <param name="keepFullPath">条目是否保留完整路径（否则只用文件名，文件夹内的相对路径保留）</param>
        /// <returns>是否成功</returns>
        public bool CompressMulti(List<string> paths, string zipFile, bool keepFullPath)
        {
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipFile)))
            {
                foreach (string path in paths)
                {
                    if (Directory.Exists(path))
                    {
                        string parent = Path.GetDirectoryName(path.TrimEnd('/', '\\')) ?? "";
                        foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                        {
                            AddFile(zip, file, keepFullPath ? file : file.Substring(parent.Length).TrimStart('/', '\\'));
                        }
                    }
                    else if (File.Exists(path))
                    {
                        AddFile(zip, path, keepFullPath ? path : Path.GetFileName(path));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private static void AddFile(ZipOutputStream zip, string file, string name)
        {
            zip.PutNextEntry(new ZipEntry(ZipEntry.CleanName(name)));
            using (FileStream fs = File.OpenRead(file))
            {
                fs.CopyTo(zip);
            }
            zip.CloseEntry();
        }
    }
}
