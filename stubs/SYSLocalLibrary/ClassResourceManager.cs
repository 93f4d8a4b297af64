// Stand-in for the maker's SYSLocalLibrary, which is not to be had: the program only stores the
// shortcut-key table, so it is an empty dictionary.
using System.Collections.Generic;

namespace SYSLocalLibrary
{
    public class ClassResourceManager
    {
        public Dictionary<int, string> m_dictShortcutKeys = new Dictionary<int, string>();

        public ClassResourceManager(string p_namespace)
        {
        }
    }
}
