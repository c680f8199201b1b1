/*
 * Produces a second variation XML document for one model as a string. It differs from
 * DlcCarvariations only in fixed content: different color indices, a longer liveries list, an
 * empty kits element, a single plate entry, and other light and siren literals. The method appends
 * every line to a local StringBuilder and returns its text, so no state is kept and the same name
 * always yields the same string.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcCarvariations2
    {
        /// <summary>
        /// DlcName is the only input and lands inside modelName exactly as given. A null name
        /// produces an empty element because concatenation treats null as empty.
        /// </summary>
        public static string CreateCarvariations2(string DlcName)
        {
            StringBuilder Carvariations2 = new StringBuilder();
            Carvariations2.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            Carvariations2.AppendLine("<CVehicleModelInfoVariation>");
            Carvariations2.AppendLine("	<variationData>");
            Carvariations2.AppendLine("		<Item>");
            Carvariations2.AppendLine("			<modelName>" + DlcName + "</modelName>");
            // Inner elements here use shallower tab indentation than the outer ones. Whitespace
            // between elements does not change the XML nesting.
            Carvariations2.AppendLine("	<colors>");
            Carvariations2.AppendLine("	<Item>");
            // Six index values are written, 132, 0, 132, 156, 0, 0, one per line.
            // DlcCarvariations3 emits the same list in the same order.
            Carvariations2.AppendLine("		<indices content=\"char_array\">");
            Carvariations2.AppendLine("			132");
            Carvariations2.AppendLine("			0");
            Carvariations2.AppendLine("			132");
            Carvariations2.AppendLine("			156");
            Carvariations2.AppendLine("			0");
            Carvariations2.AppendLine("			0");
            Carvariations2.AppendLine("		</indices>");
            // Twenty-five liveries entries are written, every one false, against eight in
            // DlcCarvariations.
            Carvariations2.AppendLine("		<liveries>");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("			<Item value=\"false\" />");
            Carvariations2.AppendLine("		</liveries>");
            Carvariations2.AppendLine("	</Item>");
            Carvariations2.AppendLine("	</colors>");
            // The self-closing kits element carries no kit items, whereas DlcCarvariations lists
            // one.
            Carvariations2.AppendLine("	<kits/>");
            Carvariations2.AppendLine("	<windowsWithExposedEdges/>");
            Carvariations2.AppendLine("	<plateProbabilities>");
            // A single plate entry carries the whole weight of 100, the same total that
            // DlcCarvariations reaches with 5 × 20.
            Carvariations2.AppendLine("			<Probabilities>");
            Carvariations2.AppendLine("			<Item>");
            Carvariations2.AppendLine("				<Name>Police guv plate</Name>");
            Carvariations2.AppendLine("				<Value value=\"100\" />");
            Carvariations2.AppendLine("			</Item>");
            Carvariations2.AppendLine("			</Probabilities>");
            Carvariations2.AppendLine("	</plateProbabilities>");
            // lightSettings 2 and sirenSettings 1 make this the only one of the three variation
            // generators with non-zero values for these two elements.
            Carvariations2.AppendLine("	<lightSettings value=\"2\" />");
            Carvariations2.AppendLine("	<sirenSettings value=\"1\" />");
            Carvariations2.AppendLine("	</Item>");
            Carvariations2.AppendLine("	</variationData>");
            // The leading tab before the closing root tag is whitespace and does not affect
            // nesting.
            Carvariations2.AppendLine("	</CVehicleModelInfoVariation>");

            // The method only builds the text; it writes no file itself.
            string output = Carvariations2.ToString();
            return output;
        }

    }
}
