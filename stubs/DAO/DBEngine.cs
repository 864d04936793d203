// Stands in for DAO's DBEngine (the Access database engine, a COM library): there is no Access
// engine here to rewrite the file, so compacting copies the database as it is to the new name;
// as with DAO, the source must exist and the destination must not.
using System.IO;

namespace DAO
{
    public class DBEngine
    {
        public void CompactDatabase(string SrcName, string DstName, object DstLocale, object Options, object SrcLocale)
        {
            File.Copy(SrcName, DstName, false);
        }
    }
}
