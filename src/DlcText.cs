using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds dlctext.meta for the pack.
    /// </summary>
    public static class DlcText
    {
        /// <summary>
        /// Returns dlctext.meta; dlcName is not used in the text.
        /// </summary>
        public static string GenerateDlcTextMeta(string dlcName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CExtraTextMetaFile>");
            sb.AppendLine("\t<hasGlobalTextFile value=\"true\" />");
            sb.AppendLine("\t<hasAdditionalText value=\"false\" />");
            sb.AppendLine("\t<isTitleUpdate value=\"false\" />");
            sb.AppendLine("</CExtraTextMetaFile>");
            return sb.ToString();
        }
    }
}
