using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds shop_vehicle.meta listing the pack's single vehicle.
    /// </summary>
    public static class ShopVehicle
    {
        /// <summary>
        /// Returns shop_vehicle.meta with dlcName as the model name and no vehicle mods.
        /// </summary>
        public static string GenerateShopVehicleMeta(string dlcName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<ShopVehicleDataArray>");
            sb.AppendLine("\t<Vehicles>");
            sb.AppendLine("\t\t<Item>");
            sb.AppendLine("\t\t\t<modelName>" + dlcName + "</modelName>");
            sb.AppendLine("\t\t\t<VehicleMods />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</Vehicles>");
            sb.AppendLine("</ShopVehicleDataArray>");
            return sb.ToString();
        }
    }
}
