/*
 * Produces a fixed variation XML document for one model as a string, where the model name is the
 * only input that changes the output. The single method appends each line, in document order, to a
 * local StringBuilder and returns the joined text. Nothing is shared between calls, so repeated
 * calls with the same name give identical strings.
 */
using System.Text;


namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Static holder with no fields, so the generator keeps no state across calls.
    /// </summary>
    public static class DlcCarvariations
    {
        /// <summary>
        /// DlcName becomes the text of the modelName element; for example "mycar" produces
        /// "&lt;modelName&gt;mycar&lt;/modelName&gt;". A null argument yields an empty element,
        /// since C# string concatenation treats null as an empty string.
        /// </summary>
        public static string GenerateDlcCarvariations(string DlcName)
        {
            // One builder collects the whole document. Each AppendLine adds the line plus
            // Environment.NewLine, so line endings follow the host platform.
            StringBuilder Carvariations = new StringBuilder();
            // The declaration is appended first because XML allows nothing before it.
            Carvariations.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            Carvariations.AppendLine("<CVehicleModelInfoVariation>");
            Carvariations.AppendLine("	<variationData>");
            Carvariations.AppendLine("		<Item>");
            Carvariations.AppendLine("			<modelName>" + DlcName + "</modelName>");
            Carvariations.AppendLine("			<colors>");
            Carvariations.AppendLine("				<Item>");
            // Six zero index values follow, each on its own line. The tabs and line breaks around
            // them become part of the element text.
            Carvariations.AppendLine("				<indices content=\"char_array\" > ");
            Carvariations.AppendLine("					0");
            Carvariations.AppendLine("					0");
            Carvariations.AppendLine("					0");
            Carvariations.AppendLine("					0");
            Carvariations.AppendLine("					0");
            Carvariations.AppendLine("					0");
            Carvariations.AppendLine("				</indices>");
            // Eight liveries entries are written, every one with value false.
            Carvariations.AppendLine("				<liveries>");
            Carvariations.AppendLine("					<Item value=\"false\" />");
            Carvariations.AppendLine("					<Item value=\"false\" />");
            Carvariations.AppendLine("					<Item value=\"false\" />");
            Carvariations.AppendLine("					<Item value=\"false\" />");
            Carvariations.AppendLine("					<Item value=\"false\" />");
            Carvariations.AppendLine("					<Item value=\"false\" />");
            Carvariations.AppendLine("					<Item value=\"false\" />");
            Carvariations.AppendLine("					<Item value=\"false\" />");
            Carvariations.AppendLine("				</liveries>");
            Carvariations.AppendLine("			</Item>");
            Carvariations.AppendLine("			</colors>");
            Carvariations.AppendLine("			<kits>");
            Carvariations.AppendLine("			<Item>0_default_modkit</Item>");
            Carvariations.AppendLine("			</kits>");
            Carvariations.AppendLine("			<windowsWithExposedEdges />");
            // Five plate entries each get the weight 20, so the values total 5 × 20 = 100.
            // Changing one value without the others shifts that total.
            Carvariations.AppendLine("			<plateProbabilities>");
            Carvariations.AppendLine("			<Probabilities>");
            Carvariations.AppendLine("				<Item>");
            Carvariations.AppendLine("					<Name>Standard White</Name>");
            Carvariations.AppendLine("					<Value value=\"20\" />");
            Carvariations.AppendLine("				</Item>");
            Carvariations.AppendLine("				<Item>");
            Carvariations.AppendLine("					<Name>White Plate 2</Name>");
            Carvariations.AppendLine("					<Value value=\"20\" />");
            Carvariations.AppendLine("				</Item>");
            Carvariations.AppendLine("				<Item>");
            Carvariations.AppendLine("					<Name>Blue Plate</Name>");
            Carvariations.AppendLine("					<Value value=\"20\" />");
            Carvariations.AppendLine("				</Item>");
            Carvariations.AppendLine("				<Item>");
            Carvariations.AppendLine("					<Name>Yellow Plate</Name>");
            Carvariations.AppendLine("					<Value value=\"20\" />");
            Carvariations.AppendLine("				</Item>");
            Carvariations.AppendLine("				<Item>");
            Carvariations.AppendLine("					<Name>yankton plate</Name>");
            Carvariations.AppendLine("					<Value value=\"20\" />");
            Carvariations.AppendLine("				</Item>");
            Carvariations.AppendLine("				</Probabilities>");
            Carvariations.AppendLine("			</plateProbabilities>");
            // Both settings are written as 0 here, as in DlcCarvariations3, while
            // DlcCarvariations2 writes 2 and 1.
            Carvariations.AppendLine("			<lightSettings value=\"0\" />");
            Carvariations.AppendLine("			<sirenSettings value=\"0\" />");
            Carvariations.AppendLine("		</Item>");
            Carvariations.AppendLine("	</variationData>");
            Carvariations.AppendLine("</CVehicleModelInfoVariation>");

            // ToString produces a new string from the accumulated text. The builder is local and
            // is discarded when the method returns.
            string output = Carvariations.ToString();
            return output;
        }
    }
}
