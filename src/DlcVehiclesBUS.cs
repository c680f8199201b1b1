/*
 * Produces vehicles.meta for a bus by writing fixed lines in order into one StringBuilder and
 * returning the result. Only DlcName and Type2 vary between calls. The method shares no state, so
 * calls can happen in any order.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds vehicles.meta for an add-on that is the base game's bus under the pack's name.
    /// </summary>
    public static class DlcVehiclesBUS
    {
        /// <summary>
        /// DlcName is the model, texture dictionary, handling and game name; Type2 is the
        /// dashboard type that the main window passes on.
        /// </summary>
        public static string GenerateDlcVehiclesBUS(string DlcName, string Type2)
        {
            // A new builder per call keeps the outputs of separate calls apart. Line breaks come
            // from Environment.NewLine.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CVehicleModelInfo__InitDataList>");
            sb.AppendLine("\t<residentTxd>vehshare</residentTxd>");
            sb.AppendLine("\t<residentAnims />");
            sb.AppendLine("\t<InitDatas>");
            sb.AppendLine("\t\t<Item>");
            // The same DlcName is used for the model, texture dictionary, handling and game name,
            // unescaped; a null name leaves all four empty.
            sb.AppendLine("\t\t\t<modelName>" + DlcName + "</modelName>");
            sb.AppendLine("\t\t\t<txdName>" + DlcName + "</txdName>");
            sb.AppendLine("\t\t\t<handlingId>" + DlcName + "</handlingId>");
            sb.AppendLine("\t\t\t<gameName>" + DlcName + "</gameName>");
            sb.AppendLine("\t\t\t<vehicleMakeName />");
            sb.AppendLine("\t\t\t<audioNameHash>BUS</audioNameHash>");
            sb.AppendLine("\t\t\t<layout>LAYOUT_BUS</layout>");
            sb.AppendLine("\t\t\t<cameraName>FOLLOW_BUS_CAMERA</cameraName>");
            // BOX_VEHICLE_AIM_CAMERA is written here as in the truck generators, while the cars
            // write the default third-person aim camera.
            sb.AppendLine("\t\t\t<aimCameraName>BOX_VEHICLE_AIM_CAMERA</aimCameraName>");
            sb.AppendLine("\t\t\t<bonnetCameraName>VEHICLE_BONNET_CAMERA_HIGH</bonnetCameraName>");
            sb.AppendLine("\t\t\t<povCameraName>DEFAULT_POV_CAMERA</povCameraName>");
            sb.AppendLine("\t\t\t<lodDistances content=\"float_array\">");
            // The distances start at 20 and double to 160, then end with two values of 500, the
            // same set the barracks, benson and biff generators write.
            sb.AppendLine("\t\t\t\t20.000000");
            sb.AppendLine("\t\t\t\t40.000000");
            sb.AppendLine("\t\t\t\t80.000000");
            sb.AppendLine("\t\t\t\t160.000000");
            sb.AppendLine("\t\t\t\t500.000000");
            sb.AppendLine("\t\t\t\t500.000000");
            sb.AppendLine("\t\t\t</lodDistances>");
            // The flags are a single space-separated literal; changes are made by editing this
            // string.
            sb.AppendLine("\t\t\t<flags>FLAG_BIG FLAG_AVOID_TURNS FLAG_NO_BOOT FLAG_IS_BUS FLAG_EXTRAS_STRONG FLAG_PEDS_CAN_STAND_ON_TOP</flags>");
            sb.AppendLine("\t\t\t<type>VEHICLE_TYPE_CAR</type>");
            sb.AppendLine("\t\t\t<plateType>VPT_FRONT_AND_BACK_PLATES</plateType>");
            // Type2 is inserted untouched; a null value yields an empty dashboardType.
            sb.AppendLine("\t\t\t<dashboardType>" + Type2 + "</dashboardType>");
            sb.AppendLine("\t\t\t<vehicleClass>VC_SERVICE</vehicleClass>");
            sb.AppendLine("\t\t\t<wheelType>VWT_SPORT</wheelType>");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</InitDatas>");
            sb.AppendLine("\t<txdRelationships>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<parent>vehicles_bus_interior</parent>");
            // The child equals txdName via DlcName, and the parent is the fixed
            // vehicles_bus_interior.
            sb.AppendLine("\t\t\t<child>" + DlcName + "</child>");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</txdRelationships>");
            sb.AppendLine("</CVehicleModelInfo__InitDataList>");
            return sb.ToString();
        }
    }
}
