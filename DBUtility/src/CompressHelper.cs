using System.IO;
using System.IO.Compression;

namespace DBUtility
{
    /// <summary>
    /// 压缩数据帮助类（ERP 保存的单据附件为压缩数据）
    /// </summary>
    public static class CompressHelper
    {
        /// <summary>
        /// 解压缩数据：GZip 格式（1F 8B 开头）用 GZipStream，zlib 格式先跳过两字节头，其余按 Deflate 解压
        /// </summary>
        public static byte[] DecompressBytes(byte[] data)
        {
            using (MemoryStream input = new MemoryStream(data))
            using (MemoryStream output = new MemoryStream())
            {
                Stream zip;
                if (data.Length > 1 && data[0] == 0x1F && data[1] == 0x8B)
                {
                    zip = new GZipStream(input, CompressionMode.Decompress);
                }
                else
                {
                    if (data.Length > 1 && (data[0] & 0x0F) == 8 && (data[0] * 256 + data[1]) % 31 == 0)
                    {
                        input.Position = 2;
                    }
                    zip = new DeflateStream(input, CompressionMode.Decompress);
                }
                using (zip)
                {
                    zip.CopyTo(output);
                }
                return output.ToArray();
            }
        }
    }
}
