/*
 * Returns the string from LanvaTro.Reginer's ReaderFile, and forwards WriterValue to its
 * FileStreamWriter, passing the bool result back.
 */
using LanvaTro;

namespace IxmeRio
{
    public class Reginer
    {
        private readonly LanvaTro.Reginer dal = new LanvaTro.Reginer();
        public string ReaderFile()
        {
            return dal.ReaderFile();
        }

        public bool FileStreamWriter(string WriterValue)
        {
            return dal.FileStreamWriter(WriterValue);
        }
    }
}
