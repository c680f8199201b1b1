/*
 * Produces a third variation XML document for one model as a string. It shares its color indices,
 * twenty-five false liveries, empty kits and single plate entry with DlcCarvariations2, but writes
 * 0 for both light and siren settings. Every line goes, in order, into a local StringBuilder whose
 * text is returned, and no state is kept between calls.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcCarvariations3
    {
        /// <summary>
        /// The name passed in is the only variable part and is copied unchanged into modelName. A
        /// null name yields "&lt;modelName&gt;&lt;/modelName&gt;".
        /// </summary>
        public static string CreateCarvariations3(string DlcName)
        {
            // The builder is local, so concurrent calls cannot interleave their lines.
            StringBuilder Carvariations3 = new StringBuilder();
            Carvariations3.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            Carvariations3.AppendLine("<CVehicleModelInfoVariation>");
            Carvariations3.AppendLine("	<variationData>");
            Carvariations3.AppendLine("		<Item>");
            Carvariations3.AppendLine("			<modelName>" + DlcName + "</modelName>");
            Carvariations3.AppendLine("			<colors>");
            Carvariations3.AppendLine("			<Item>");
            // These are the same six values in the same order as DlcCarvariations2. Compared with
            // that output, this block differs only in whitespace.
            Carvariations3.AppendLine("				<indices content=\"char_array\">");
            Carvariations3.AppendLine("					132");
            Carvariations3.AppendLine("					0");
            Carvariations3.AppendLine("					132");
            Carvariations3.AppendLine("					156");
            Carvariations3.AppendLine("					0");
            Carvariations3.AppendLine("					0");
            Carvariations3.AppendLine("				</indices>");
            // Twenty-five entries are written, each false. Adding an entry means one more
            // AppendLine inside this block.
            Carvariations3.AppendLine("				<liveries>");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("					<Item value=\"false\" />");
            Carvariations3.AppendLine("				</liveries>");
            Carvariations3.AppendLine("			</Item>");
            Carvariations3.AppendLine("			</colors>");
            // No kit items are written, as in DlcCarvariations2.
            Carvariations3.AppendLine("			<kits/>");
            Carvariations3.AppendLine("			<windowsWithExposedEdges/>");
            Carvariations3.AppendLine("			<plateProbabilities>");
            Carvariations3.AppendLine("				<Probabilities>");
            // The lone plate entry's weight of 100 makes up the whole list.
            Carvariations3.AppendLine("				<Item>");
            Carvariations3.AppendLine("					<Name>Police guv plate</Name>");
            Carvariations3.AppendLine("					<Value value=\"100\" />");
            Carvariations3.AppendLine("				</Item>");
            Carvariations3.AppendLine("				</Probabilities>");
            Carvariations3.AppendLine("			</plateProbabilities>");
            // Both literals are 0. Apart from whitespace, this output matches DlcCarvariations2 in
            // every element except these two values.
            Carvariations3.AppendLine("			<lightSettings value=\"0\" />");
            Carvariations3.AppendLine("			<sirenSettings value=\"0\" />");
            Carvariations3.AppendLine("		</Item>");
            Carvariations3.AppendLine("	</variationData>");
            // The root closes at column zero, matching the opening tag.
            Carvariations3.AppendLine("</CVehicleModelInfoVariation>");

            // The builder's text becomes the return value; nothing is written to disk here.
            string output = Carvariations3.ToString();
            return output;
        }
    }
}
