/*
 * Returns a fixed vehiclelayouts.meta text: an XML declaration, a CVehicleMetadataMgr root and one
 * self-closing element per list, appended in order to a single StringBuilder. No input reaches the
 * text, so every call returns an identical string.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds an empty vehiclelayouts.meta; the pack's vehicles use the base game's layouts.
    /// </summary>
    public static class DlcVehiclelayouts
    {
        /// <summary>
        /// Returns vehiclelayouts.meta with every list empty; dlcName is not used in the text.
        /// </summary>
        public static string GenerateDlcVehiclelayoutsMeta(string dlcName)
        {
            // Each AppendLine adds Environment.NewLine, so line endings depend on the platform the
            // tool runs on.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CVehicleMetadataMgr>");
            // A self-closing element keeps a list present but empty. Deleting one of these lines
            // drops that list from the file altogether rather than leaving it empty.
            sb.AppendLine("\t<AnimRateSets />");
            sb.AppendLine("\t<ClipSetMaps />");
            sb.AppendLine("\t<VehicleCoverBoundOffsetInfos />");
            sb.AppendLine("\t<BicycleInfos />");
            sb.AppendLine("\t<POVTuningInfos />");
            sb.AppendLine("\t<EntryAnimVariations />");
            sb.AppendLine("\t<VehicleExtraPointsInfos />");
            sb.AppendLine("\t<DrivebyWeaponGroups />");
            sb.AppendLine("\t<VehicleDriveByAnimInfos />");
            sb.AppendLine("\t<VehicleDriveByInfos />");
            sb.AppendLine("\t<VehicleSeatInfos />");
            sb.AppendLine("\t<VehicleSeatAnimInfos />");
            sb.AppendLine("\t<VehicleEntryPointInfos />");
            sb.AppendLine("\t<VehicleEntryPointAnimInfos />");
            sb.AppendLine("\t<VehicleExplosionInfos />");
            sb.AppendLine("\t<VehicleLayoutInfos />");
            sb.AppendLine("\t<VehicleScenarioLayoutInfos />");
            sb.AppendLine("\t<SeatOverrideAnimInfos />");
            sb.AppendLine("\t<InVehicleOverrideInfos />");
            sb.AppendLine("\t<FirstPersonDriveByLookAroundData />");
            sb.AppendLine("</CVehicleMetadataMgr>");
            // The result holds no pack name, so the same output serves any dlcName, including null
            // or empty.
            return sb.ToString();
        }
    }
}
