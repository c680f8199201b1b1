/*
 * Turns a pack name and a dashboard type into vehicles.meta text for a police helicopter add-on
 * based on polmav. Apart from those two inputs the content is fixed: DlcName appears in five
 * elements and Type2 in one. The code matches the plain maverick builder line for line except for
 * audio, layout and flags.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds vehicles.meta for an add-on that is the base game's polmav under the pack's name.
    /// </summary>
    public static class DlcVehicleMaverickPolice
    {
        /// <summary>
        /// DlcName is the model, texture dictionary, handling and game name; Type2 is the
        /// dashboard type that the main window passes on.
        /// </summary>
        public static string GenerateDlcVehicleMaverickPolice(string DlcName, string Type2)
        {
            // A fresh builder per call keeps calls independent; nothing is cached between them.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CVehicleModelInfo__InitDataList>");
            sb.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            sb.AppendLine("\t<residentAnims />");
            sb.AppendLine("\t<InitDatas>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<modelName>" + DlcName + "</modelName>");
            sb.AppendLine("\t\t\t<txdName>" + DlcName + "</txdName>");
            sb.AppendLine("\t\t\t<handlingId>" + DlcName + "</handlingId>");
            sb.AppendLine("\t\t\t<gameName>" + DlcName + "</gameName>");
            sb.AppendLine("\t\t\t<vehicleMakeName />");
            // POLMAV audio, LAYOUT_HELI_POLMAV below and the flags are the only fields that differ
            // from the plain maverick builder.
            sb.AppendLine("\t\t\t<audioNameHash>POLMAV</audioNameHash>");
            sb.AppendLine("\t\t\t<layout>LAYOUT_HELI_POLMAV</layout>");
            sb.AppendLine("\t\t\t<cameraName>DEFAULT_FOLLOW_HELI_CAMERA</cameraName>");
            sb.AppendLine("\t\t\t<aimCameraName>DEFAULT_THIRD_PERSON_VEHICLE_AIM_CAMERA</aimCameraName>");
            sb.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_STANDARD</bonnetCameraName>");
            sb.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA</povCameraName>");
            sb.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            // 25, 50, 100 and 200 double in turn, and the last two entries are both 500.
            sb.AppendLine("\t\t\t\t25.000000");
            sb.AppendLine("\t\t\t\t50.000000");
            sb.AppendLine("\t\t\t\t100.000000");
            sb.AppendLine("\t\t\t\t200.000000");
            sb.AppendLine("\t\t\t\t500.000000");
            sb.AppendLine("\t\t\t\t500.000000");
            sb.AppendLine("\t\t\t</lodDistances>");
            // Five flags sit in one space-separated element, including law enforcement, emergency
            // service and rappel, which the plain maverick lacks.
            sb.AppendLine("\t\t\t<flags>FLAG_NO_BOOT FLAG_LAW_ENFORCEMENT FLAG_EMERGENCY_SERVICE FLAG_ALLOWS_RAPPEL FLAG_DONT_SPAWN_AS_AMBIENT</flags>");
            sb.AppendLine("\t\t\t<type>VEHICLE_TYPE_HELI</type>");
            sb.AppendLine("\t\t\t<plateType>VPT_NONE</plateType>");
            // Type2 passes through unchanged; null becomes an empty element because C#
            // concatenation treats null as an empty string.
            sb.AppendLine("\t\t\t<dashboardType>" + Type2 + "</dashboardType>");
            sb.AppendLine("\t\t\t<vehicleClass>VC_HELICOPTER</vehicleClass>");
            sb.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</InitDatas>");
            sb.AppendLine("\t<txdRelationships>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<parent>vehicles_flyer_interior</parent>");
            // Must stay the same value as txdName, both taken from DlcName, so the dictionary
            // relationship names the add-on's own textures.
            sb.AppendLine("\t\t\t<child>" + DlcName + "</child>");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</txdRelationships>");
            sb.AppendLine("</CVehicleModelInfo__InitDataList>");
            return sb.ToString();
        }
    }
}
