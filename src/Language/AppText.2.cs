using System.Text;
using System.Resources;

namespace NetworkTrayTool.Language
{
    /// <summary>
    /// Looks up UI strings by key in the LanguageRes resource table.
    /// </summary>
    public static class AppText
    {
        public static string GetValueFromKey(string Key)
        {
            return Resources.LanguageRes.ResourceManager.GetString(Key);
        }
    }
}
