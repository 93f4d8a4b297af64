// Stand-in for the maker's SysStartUpHelper library, which is not to be had: deletes the
// activation file it is given.
using System.IO;

namespace SysStartUpHelper
{
    public static class ValidateParameters
    {
        public static void DeletePCFFile(string p_path)
        {
            File.Delete(p_path);
        }
    }
}
