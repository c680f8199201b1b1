/*
 * Produces, as strings, the two XML files that register a pack named by dlcName. content.xml lists
 * each meta file and archive under the device dlc_dlcName, and setup2.xml mounts that device and
 * runs the change set that switches those files on. The two methods share no state and can be
 * called in any order, but they must get the same dlcName. content.xml's paths use the device name
 * that setup2.xml declares, and setup2.xml names the change set that content.xml defines. Nothing
 * is escaped, so dlcName must be text that is valid inside XML element content and inside a path.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds the two root files of the pack, content.xml and setup2.xml, on the device dlc_dlcName.
    /// </summary>
    public static class GenerateMetaData
    {
        /// <summary>
        /// Returns content.xml, listing the pack's meta files and archives and enabling them all in the dlcName_AUTOGEN change set.
        /// </summary>
        public static string GenerateContentXML(string dlcName)
        {
            StringBuilder sb = new StringBuilder();
            // Each AppendLine ends the line with Environment.NewLine, and the encoding named in
            // the declaration is only a label; whoever writes the returned string decides the
            // bytes.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CDataFileMgr__ContentsOfDataFileXml>");
            sb.AppendLine("\t<disabledFiles />");
            sb.AppendLine("\t<includedXmlFiles />");
            sb.AppendLine("\t<includedDataFiles />");
            sb.AppendLine("\t<dataFiles>");
            // Every data file entry starts disabled and is turned on by the change set below, so
            // each filename here must also appear, spelled the same, under filesToEnable.
            sb.AppendLine("\t\t<Item>");
            // Each filename is the device prefix dlc_dlcName, a colon, then the path inside the
            // pack; the tests look up the part after the colon as an entry of dlc.rpf.
            sb.AppendLine("\t\t\t<filename>dlc_" + dlcName + ":/common/data/handling.meta</filename>");
            sb.AppendLine("\t\t\t<fileType>HANDLING_FILE</fileType>");
            sb.AppendLine("\t\t\t<overlay value=\"false\" />");
            sb.AppendLine("\t\t\t<disabled value=\"true\" />");
            sb.AppendLine("\t\t\t<persistent value=\"true\" />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<filename>dlc_" + dlcName + ":/common/data/levels/gta5/vehicles.meta</filename>");
            sb.AppendLine("\t\t\t<fileType>VEHICLE_METADATA_FILE</fileType>");
            sb.AppendLine("\t\t\t<overlay value=\"false\" />");
            sb.AppendLine("\t\t\t<disabled value=\"true\" />");
            sb.AppendLine("\t\t\t<persistent value=\"true\" />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<filename>dlc_" + dlcName + ":/common/data/carvariations.meta</filename>");
            sb.AppendLine("\t\t\t<fileType>VEHICLE_VARIATION_FILE</fileType>");
            sb.AppendLine("\t\t\t<overlay value=\"false\" />");
            sb.AppendLine("\t\t\t<disabled value=\"true\" />");
            sb.AppendLine("\t\t\t<persistent value=\"true\" />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<filename>dlc_" + dlcName + ":/common/data/ai/vehiclelayouts.meta</filename>");
            sb.AppendLine("\t\t\t<fileType>VEHICLE_LAYOUTS_FILE</fileType>");
            sb.AppendLine("\t\t\t<overlay value=\"false\" />");
            sb.AppendLine("\t\t\t<disabled value=\"true\" />");
            sb.AppendLine("\t\t\t<persistent value=\"true\" />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<filename>dlc_" + dlcName + ":/common/data/dlctext.meta</filename>");
            sb.AppendLine("\t\t\t<fileType>DLC_TEXT_FILE</fileType>");
            sb.AppendLine("\t\t\t<overlay value=\"false\" />");
            sb.AppendLine("\t\t\t<disabled value=\"true\" />");
            sb.AppendLine("\t\t\t<persistent value=\"true\" />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<filename>dlc_" + dlcName + ":/common/data/shop_vehicle.meta</filename>");
            sb.AppendLine("\t\t\t<fileType>VEHICLE_SHOP_DLC_FILE</fileType>");
            sb.AppendLine("\t\t\t<overlay value=\"false\" />");
            sb.AppendLine("\t\t\t<disabled value=\"true\" />");
            sb.AppendLine("\t\t\t<persistent value=\"true\" />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t\t<Item>");
            // %PLATFORM% stays literal in the text; the tests map it to x64 when looking the
            // archive up inside the pack.
            sb.AppendLine("\t\t\t<filename>dlc_" + dlcName + ":/%PLATFORM%/levels/gta5/vehicles/vehicles.rpf</filename>");
            sb.AppendLine("\t\t\t<fileType>RPF_FILE</fileType>");
            sb.AppendLine("\t\t\t<overlay value=\"false\" />");
            sb.AppendLine("\t\t\t<disabled value=\"true\" />");
            sb.AppendLine("\t\t\t<persistent value=\"true\" />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t\t<Item>");
            // The mods archive is named after the pack: for dlcName mycar this gives
            // dlc_mycar:/%PLATFORM%/levels/gta5/vehiclemods/mycar_mods.rpf.
            sb.AppendLine("\t\t\t<filename>dlc_" + dlcName + ":/%PLATFORM%/levels/gta5/vehiclemods/" + dlcName + "_mods.rpf</filename>");
            sb.AppendLine("\t\t\t<fileType>RPF_FILE</fileType>");
            sb.AppendLine("\t\t\t<overlay value=\"false\" />");
            sb.AppendLine("\t\t\t<disabled value=\"true\" />");
            sb.AppendLine("\t\t\t<persistent value=\"true\" />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</dataFiles>");
            sb.AppendLine("\t<contentChangeSets>");
            sb.AppendLine("\t\t<Item>");
            // This name, dlcName plus _AUTOGEN, must equal the item that GenerateSetup2XML writes
            // under GROUP_STARTUP; both are built from dlcName the same way.
            sb.AppendLine("\t\t\t<changeSetName>" + dlcName + "_AUTOGEN</changeSetName>");
            sb.AppendLine("\t\t\t<mapChangeSetData />");
            sb.AppendLine("\t\t\t<filesToInvalidate />");
            sb.AppendLine("\t\t\t<filesToDisable />");
            sb.AppendLine("\t\t\t<filesToEnable>");
            // These are the same eight paths as in dataFiles above, in the same order, so adding
            // or renaming a file means changing both lists.
            sb.AppendLine("\t\t\t\t<Item>dlc_" + dlcName + ":/common/data/handling.meta</Item>");
            sb.AppendLine("\t\t\t\t<Item>dlc_" + dlcName + ":/common/data/levels/gta5/vehicles.meta</Item>");
            sb.AppendLine("\t\t\t\t<Item>dlc_" + dlcName + ":/common/data/carvariations.meta</Item>");
            sb.AppendLine("\t\t\t\t<Item>dlc_" + dlcName + ":/common/data/ai/vehiclelayouts.meta</Item>");
            sb.AppendLine("\t\t\t\t<Item>dlc_" + dlcName + ":/common/data/dlctext.meta</Item>");
            sb.AppendLine("\t\t\t\t<Item>dlc_" + dlcName + ":/common/data/shop_vehicle.meta</Item>");
            sb.AppendLine("\t\t\t\t<Item>dlc_" + dlcName + ":/%PLATFORM%/levels/gta5/vehicles/vehicles.rpf</Item>");
            sb.AppendLine("\t\t\t\t<Item>dlc_" + dlcName + ":/%PLATFORM%/levels/gta5/vehiclemods/" + dlcName + "_mods.rpf</Item>");
            sb.AppendLine("\t\t\t</filesToEnable>");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</contentChangeSets>");
            sb.AppendLine("\t<patchFiles />");
            sb.AppendLine("\t<allowPatches />");
            sb.AppendLine("</CDataFileMgr__ContentsOfDataFileXml>");
            // For a given dlcName the result is the same text on every call.
            return sb.ToString();
        }

        /// <summary>
        /// Returns setup2.xml, mounting the pack as dlc_dlcName and running the dlcName_AUTOGEN change set at startup.
        /// </summary>
        public static string GenerateSetup2XML(string dlcName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<SSetupData>");
            // The device name is the prefix of every path in content.xml: for dlcName mycar it is
            // dlc_mycar, and those paths read dlc_mycar:/...
            sb.AppendLine("\t<deviceName>dlc_" + dlcName + "</deviceName>");
            // Refers by file name to the output of GenerateContentXML.
            sb.AppendLine("\t<datFile>content.xml</datFile>");
            // A fixed text that changes neither with dlcName nor with the clock.
            sb.AppendLine("\t<timeStamp>07/07/2016 17:00:00</timeStamp>");
            // The plain pack name is written here, not a computed hash.
            sb.AppendLine("\t<nameHash>" + dlcName + "</nameHash>");
            sb.AppendLine("\t<contentChangeSetGroups>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<NameHash>GROUP_STARTUP</NameHash>");
            sb.AppendLine("\t\t\t<ContentChangeSets>");
            sb.AppendLine("\t\t\t\t<Item>" + dlcName + "_AUTOGEN</Item>");
            sb.AppendLine("\t\t\t</ContentChangeSets>");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</contentChangeSetGroups>");
            sb.AppendLine("\t<startupScript />");
            sb.AppendLine("\t<scriptCallstackSize value=\"0\" />");
            // The remaining elements are fixed values that no argument of this method changes.
            sb.AppendLine("\t<type>EXTRACONTENT_COMPAT_PACK</type>");
            sb.AppendLine("\t<order value=\"1\" />");
            sb.AppendLine("\t<minorOrder value=\"0\" />");
            sb.AppendLine("\t<isLevelPack value=\"false\" />");
            sb.AppendLine("\t<dependencyPackHash />");
            sb.AppendLine("\t<requiredVersion />");
            sb.AppendLine("\t<subPackCount value=\"0\" />");
            sb.AppendLine("</SSetupData>");
            return sb.ToString();
        }
    }
}
