/*
 * Produces a handling XML document for one vehicle as a string. Only the handlingName text comes
 * from the caller; every physics, damage, flag and value field is a fixed literal. The method
 * appends each line in document order to a local StringBuilder and returns the result, keeping no
 * state, so the output depends on DlcName alone. DlcHandlingBarracks and DlcHandlingBenson build
 * the same element sequence with different literals.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingAmbulan
    {
        /// <summary>
        /// DlcName fills handlingName verbatim; "myamb" gives
        /// "&lt;handlingName&gt;myamb&lt;/handlingName&gt;". A null name gives an empty element
        /// because concatenation treats null as empty.
        /// </summary>
        public static string GenerateDlcHandlingAmbulan(string DlcName)
        {
            StringBuilder Handlingcarmeta = new StringBuilder();
            // The XML declaration goes first, since nothing may precede it in an XML document.
            Handlingcarmeta.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            Handlingcarmeta.AppendLine("<CHandlingDataMgr>");
            Handlingcarmeta.AppendLine("	<HandlingData>");
            // Each call produces exactly one handling item, so a document built here always
            // describes a single entry.
            Handlingcarmeta.AppendLine("	<Item type=\"CHandlingData\">");
            Handlingcarmeta.AppendLine("	<handlingName>" + DlcName + "</handlingName>");
            // Numbers are written as literal text with six decimals. The output therefore never
            // depends on the current culture's decimal separator, as it would if the values were
            // formatted from floats at run time.
            Handlingcarmeta.AppendLine("	<fMass value=\"2500.000000\" />");
            Handlingcarmeta.AppendLine("	<fInitialDragCoeff value=\"6.000000\" />");
            Handlingcarmeta.AppendLine("	<fPercentSubmerged value=\"80.000000\" />");
            // Vector fields use x, y and z attributes instead of a single value attribute.
            Handlingcarmeta.AppendLine("	<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            Handlingcarmeta.AppendLine("	<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.300000\" />");
            Handlingcarmeta.AppendLine("	<fDriveBiasFront value=\"0.500000\" />");
            // The gear count is an integer literal without decimals, as is nMonetaryValue.
            Handlingcarmeta.AppendLine("	<nInitialDriveGears value=\"5\" />");
            Handlingcarmeta.AppendLine("	<fInitialDriveForce value=\"0.180000\" />");
            Handlingcarmeta.AppendLine("	<fDriveInertia value=\"1.000000\" />");
            Handlingcarmeta.AppendLine("	<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            Handlingcarmeta.AppendLine("	<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            Handlingcarmeta.AppendLine("	<fInitialDriveMaxFlatVel value=\"140.000000\" />");
            Handlingcarmeta.AppendLine("	<fBrakeForce value=\"0.600000\" />");
            Handlingcarmeta.AppendLine("	<fBrakeBiasFront value=\"0.650000\" />");
            Handlingcarmeta.AppendLine("	<fHandBrakeForce value=\"0.400000\" />");
            Handlingcarmeta.AppendLine("	<fSteeringLock value=\"35.000000\" />");
            Handlingcarmeta.AppendLine("	<fTractionCurveMax value=\"1.950000\" />");
            // Min 1.70 stays below Max 1.95 in this pair. DlcHandlingBarracks uses 1.65 and 1.45
            // and DlcHandlingBenson 1.75 and 1.55, keeping the same order.
            Handlingcarmeta.AppendLine("	<fTractionCurveMin value=\"1.700000\" />");
            Handlingcarmeta.AppendLine("	<fTractionCurveLateral value=\"20.000000\" />");
            Handlingcarmeta.AppendLine("	<fTractionSpringDeltaMax value=\"0.150000\" />");
            Handlingcarmeta.AppendLine("	<fLowSpeedTractionLossMult value=\"0.500000\" />");
            Handlingcarmeta.AppendLine("	<fCamberStiffnesss value=\"0.000000\" />");
            Handlingcarmeta.AppendLine("	<fTractionBiasFront value=\"0.485000\" />");
            Handlingcarmeta.AppendLine("	<fTractionLossMult value=\"1.000000\" />");
            Handlingcarmeta.AppendLine("	<fSuspensionForce value=\"1.400000\" />");
            Handlingcarmeta.AppendLine("	<fSuspensionCompDamp value=\"0.900000\" />");
            Handlingcarmeta.AppendLine("	<fSuspensionReboundDamp value=\"1.300000\" />");
            Handlingcarmeta.AppendLine("	<fSuspensionUpperLimit value=\"0.200000\" />");
            // The lower limit is negative (-0.25) while the upper limit is positive (0.20). The
            // same sign pattern holds in the other two handling generators.
            Handlingcarmeta.AppendLine("	<fSuspensionLowerLimit value=\"-0.250000\" />");
            Handlingcarmeta.AppendLine("	<fSuspensionRaise value=\"0.000000\" />");
            Handlingcarmeta.AppendLine("	<fSuspensionBiasFront value=\"0.500000\" />");
            Handlingcarmeta.AppendLine("	<fAntiRollBarForce value=\"0.650000\" />");
            Handlingcarmeta.AppendLine("	<fAntiRollBarBiasFront value=\"0.510000\" />");
            Handlingcarmeta.AppendLine("	<fRollCentreHeightFront value=\"0.300000\" />");
            Handlingcarmeta.AppendLine("	<fRollCentreHeightRear value=\"0.300000\" />");
            Handlingcarmeta.AppendLine("	<fCollisionDamageMult value=\"1.000000\" />");
            Handlingcarmeta.AppendLine("	<fWeaponDamageMult value=\"1.000000\" />");
            Handlingcarmeta.AppendLine("	<fDeformationDamageMult value=\"0.800000\" />");
            Handlingcarmeta.AppendLine("	<fEngineDamageMult value=\"1.500000\" />");
            Handlingcarmeta.AppendLine("	<fPetrolTankVolume value=\"70.000000\" />");
            Handlingcarmeta.AppendLine("	<fOilVolume value=\"8.000000\" />");
            Handlingcarmeta.AppendLine("	<fSeatOffsetDistX value=\"0.000000\" />");
            Handlingcarmeta.AppendLine("	<fSeatOffsetDistY value=\"0.000000\" />");
            Handlingcarmeta.AppendLine("	<fSeatOffsetDistZ value=\"0.000000\" />");
            Handlingcarmeta.AppendLine("	<nMonetaryValue value=\"40000\" />");
            // The flag fields are fixed strings copied as written; their digits are not computed
            // from other fields here.
            Handlingcarmeta.AppendLine("	<strModelFlags>440018</strModelFlags>");
            Handlingcarmeta.AppendLine("	<strHandlingFlags>0</strHandlingFlags>");
            Handlingcarmeta.AppendLine("	<strDamageFlags>0</strDamageFlags>");
            Handlingcarmeta.AppendLine("	<AIHandling>AVERAGE</AIHandling>");
            // Three NULL entries fill SubHandlingData, as in each of the other handling
            // generators.
            Handlingcarmeta.AppendLine("	<SubHandlingData>");
            Handlingcarmeta.AppendLine("		<Item type=\"NULL\" />");
            Handlingcarmeta.AppendLine("		<Item type=\"NULL\" />");
            Handlingcarmeta.AppendLine("		<Item type=\"NULL\" />");
            Handlingcarmeta.AppendLine("	</SubHandlingData>");
            Handlingcarmeta.AppendLine("	</Item>");
            Handlingcarmeta.AppendLine("	</HandlingData>");
            Handlingcarmeta.AppendLine("</CHandlingDataMgr>");

            // The builder's content is returned; no file is written by this method.
            string output = Handlingcarmeta.ToString();
            return output;
        }
    }
}
