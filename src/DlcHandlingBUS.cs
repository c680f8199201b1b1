/*
 * Builds a complete handling XML document for one bus entry and returns it as a single string,
 * with every tuning value fixed and only the handling name supplied by the caller. One static
 * method appends lines to a StringBuilder in nesting order: the XML declaration, the
 * CHandlingDataMgr root, the HandlingData list, a single CHandlingData item and its
 * SubHandlingData list, then the closing tags in reverse order. Nothing is stored between calls,
 * so each call produces a fresh string and the order of calls does not matter.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Fichier handling.meta — Bus.
    /// CHandlingData — masse 9000 kg, 4 vitesses.
    /// AIHandling       = TRUCK
    /// SubHandlingData  = CCarHandlingData uniquement (véhicule terrestre)
    /// </summary>
    public static class DlcHandlingBUS
    {
        /// <summary>
        /// The name is concatenated as given, with no XML escaping, so it must already be valid
        /// element text; a null name makes the concatenation produce an empty handlingName element.
        /// </summary>
        public static string GenerateHandlingBUS(string DlcName)
        {
            // AppendLine ends each line with Environment.NewLine, so the returned text uses the
            // line endings of the platform it runs on.
            var sb = new StringBuilder();

            // The declaration names UTF-8, so code that saves the returned string should write it
            // with that encoding.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("\t<HandlingData>");
            sb.AppendLine("\t<Item type=\"CHandlingData\">");
            sb.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // Each number is a literal inside the string, written with six decimals, e.g. 9000
            // becomes 9000.000000; changing one means editing the text and keeping the escaped
            // quotes around the attribute value.
            sb.AppendLine("\t<fMass value=\"9000.000000\" />");
            sb.AppendLine("\t<fInitialDragCoeff value=\"10.000000\" />");
            sb.AppendLine("\t<fPercentSubmerged value=\"85.000000\" />");
            sb.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            sb.AppendLine("\t<vecInertiaMultiplier x=\"1.600000\" y=\"2.000000\" z=\"2.400000\" />");
            sb.AppendLine("\t<fDriveBiasFront value=\"0.500000\" />");
            // The gear count is an integer written without decimals, 4 here, as is nMonetaryValue
            // further down.
            sb.AppendLine("\t<nInitialDriveGears value=\"4\" />");
            sb.AppendLine("\t<fInitialDriveForce value=\"0.120000\" />");
            sb.AppendLine("\t<fDriveInertia value=\"0.500000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.000000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.000000\" />");
            sb.AppendLine("\t<fInitialDriveMaxFlatVel value=\"100.000000\" />");
            sb.AppendLine("\t<fBrakeForce value=\"0.350000\" />");
            sb.AppendLine("\t<fBrakeBiasFront value=\"0.650000\" />");
            sb.AppendLine("\t<fHandBrakeForce value=\"0.400000\" />");
            sb.AppendLine("\t<fSteeringLock value=\"35.000000\" />");
            sb.AppendLine("\t<fTractionCurveMax value=\"1.450000\" />");
            sb.AppendLine("\t<fTractionCurveMin value=\"1.350000\" />");
            sb.AppendLine("\t<fTractionCurveLateral value=\"15.000000\" />");
            sb.AppendLine("\t<fTractionSpringDeltaMax value=\"0.130000\" />");
            sb.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t<fTractionBiasFront value=\"0.475000\" />");
            sb.AppendLine("\t<fTractionLossMult value=\"0.900000\" />");
            sb.AppendLine("\t<fSuspensionForce value=\"2.000000\" />");
            sb.AppendLine("\t<fSuspensionCompDamp value=\"0.900000\" />");
            sb.AppendLine("\t<fSuspensionReboundDamp value=\"1.800000\" />");
            sb.AppendLine("\t<fSuspensionUpperLimit value=\"0.100000\" />");
            sb.AppendLine("\t<fSuspensionLowerLimit value=\"-0.180000\" />");
            sb.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionBiasFront value=\"0.450000\" />");
            sb.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightFront value=\"0.400000\" />");
            sb.AppendLine("\t<fRollCentreHeightRear value=\"0.400000\" />");
            sb.AppendLine("\t<fCollisionDamageMult value=\"1.000000\" />");
            sb.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
            sb.AppendLine("\t<fDeformationDamageMult value=\"0.800000\" />");
            sb.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t<fPetrolTankVolume value=\"120.000000\" />");
            sb.AppendLine("\t<fOilVolume value=\"8.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t<nMonetaryValue value=\"25000\" />");
            // The three flag fields are element text rather than value attributes and go out
            // exactly as written; none of their digits is computed here.
            sb.AppendLine("\t<strModelFlags>2084001A</strModelFlags>");
            sb.AppendLine("\t<strHandlingFlags>0</strHandlingFlags>");
            sb.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("\t<AIHandling>TRUCK</AIHandling>");
            // Each generator in this document writes three Item slots in SubHandlingData: one real
            // item followed by two items of type NULL. Here the real item is CCarHandlingData,
            // with all three of its values at 0.
            sb.AppendLine("\t<SubHandlingData>");
            sb.AppendLine("\t<Item type=\"CCarHandlingData\">");
            sb.AppendLine("\t\t<fBackEndPopUpCarImpulseMult value=\"0.000000\" />");
            sb.AppendLine("\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.000000\" />");
            sb.AppendLine("\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.000000\" />");
            sb.AppendLine("\t</Item>");
            sb.AppendLine("\t<Item type=\"NULL\" />");
            sb.AppendLine("\t<Item type=\"NULL\" />");
            sb.AppendLine("\t</SubHandlingData>");
            // Closes the CHandlingData item; the flat tab indentation in this method is cosmetic,
            // since nesting comes only from tag order.
            sb.AppendLine("\t</Item>");
            sb.AppendLine("\t</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");

            // The result is the full document text; writing it anywhere is left to the caller.
            return sb.ToString();
        }
    }
}
