/*
 * Builds a complete handling data XML document, declaration included, for a ground entry with a
 * CCarHandlingData sub-block, using the caller's DlcName as the handlingName.
 * GenerateHandlingPolice appends literal lines in output order to a new StringBuilder and returns
 * the text, and only the name varies between calls. Its layout matches the Omnis generator except
 * for the XML declaration, the missing fDownforceModifier line and the literal values.
 */
using System.Text;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI

{
    public static class DlcHandlingPolice
    {
        /// <summary>
        /// Example: DlcName "cruiser2" makes the fifth line three tabs followed by
        /// &lt;handlingName&gt;cruiser2&lt;/handlingName&gt;. A null name concatenates as empty.
        /// </summary>
        public static string GenerateHandlingPolice(string DlcName)
        {
            StringBuilder sb = new StringBuilder();
            // The declaration must stay the first thing appended, because XML allows it only at
            // the very start of the document.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("	<HandlingData>");
            sb.AppendLine("	<Item type=\"CHandlingData\">");
            sb.AppendLine("			<handlingName>" + DlcName + "</handlingName>");
            sb.AppendLine("			<fMass value=\"1400.000000\" />");
            sb.AppendLine("			<fInitialDragCoeff value=\"6.000000\" />");
            sb.AppendLine("			<fPercentSubmerged value=\"85.000000\" />");
            // Vector entries take x, y and z attributes, while the neighbouring scalar entries
            // take one value attribute.
            sb.AppendLine("			<vecCentreOfMassOffset x=\"0.000000\" y=\"0.200000\" z=\"0.000000\" />");
            sb.AppendLine("			<vecInertiaMultiplier x=\"1.000000\" y=\"1.600000\" z=\"1.600000\" />");
            sb.AppendLine("			<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine("			<nInitialDriveGears value=\"5\" />");
            sb.AppendLine("			<fInitialDriveForce value=\"0.200000\" />");
            sb.AppendLine("			<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("			<fClutchChangeRateScaleUpShift value=\"1.800000\" />");
            sb.AppendLine("			<fClutchChangeRateScaleDownShift value=\"1.800000\" />");
            sb.AppendLine("			<fInitialDriveMaxFlatVel value=\"145.000000\" />");
            sb.AppendLine("			<fBrakeForce value=\"0.900000\" />");
            sb.AppendLine("			<fBrakeBiasFront value=\"0.525000\" />");
            sb.AppendLine("			<fHandBrakeForce value=\"0.600000\" />");
            sb.AppendLine("			<fSteeringLock value=\"40.000000\" />");
            sb.AppendLine("			<fTractionCurveMax value=\"2.550000\" />");
            sb.AppendLine("			<fTractionCurveMin value=\"2.450000\" />");
            sb.AppendLine("			<fTractionCurveLateral value=\"22.500000\" />");
            sb.AppendLine("			<fTractionSpringDeltaMax value=\"0.150000\" />");
            sb.AppendLine("			<fLowSpeedTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("			<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("			<fTractionBiasFront value=\"0.480000\" />");
            sb.AppendLine("			<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("			<fSuspensionForce value=\"1.800000\" />");
            sb.AppendLine("			<fSuspensionCompDamp value=\"0.800000\" />");
            sb.AppendLine("			<fSuspensionReboundDamp value=\"1.500000\" />");
            sb.AppendLine("			<fSuspensionUpperLimit value=\"0.090000\" />");
            sb.AppendLine("			<fSuspensionLowerLimit value=\"-0.140000\" />");
            sb.AppendLine("			<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("			<fSuspensionBiasFront value=\"0.510000\" />");
            sb.AppendLine("			<fAntiRollBarForce value=\"0.800000\" />");
            sb.AppendLine("			<fAntiRollBarBiasFront value=\"0.600000\" />");
            sb.AppendLine("			<fRollCentreHeightFront value=\"0.340000\" />");
            sb.AppendLine("			<fRollCentreHeightRear value=\"0.350000\" />");
            sb.AppendLine("			<fCollisionDamageMult value=\"0.700000\" />");
            sb.AppendLine("			<fWeaponDamageMult value=\"1.000000\" />");
            sb.AppendLine("			<fDeformationDamageMult value=\"0.700000\" />");
            sb.AppendLine("			<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("			<fPetrolTankVolume value=\"65.000000\" />");
            sb.AppendLine("			<fOilVolume value=\"5.000000\" />");
            sb.AppendLine("			<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("			<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("			<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("			<nMonetaryValue value=\"35000\" />");
            // The flag entries hold their values as element text, and that text is written without
            // any processing.
            sb.AppendLine("			<strModelFlags>440010</strModelFlags>");
            sb.AppendLine("			<strHandlingFlags>0</strHandlingFlags>");
            sb.AppendLine("			<strDamageFlags>0</strDamageFlags>");
            // AIHandling takes a word rather than a number. This method writes SPORTS_CAR, while
            // the other generators here write AVERAGE.
            sb.AppendLine("			<AIHandling>SPORTS_CAR</AIHandling>");
            // SubHandlingData again holds three slots: the car block, then two NULL placeholders.
            sb.AppendLine("			<SubHandlingData>");
            sb.AppendLine("				<Item type=\"CCarHandlingData\">");
            sb.AppendLine("					<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            sb.AppendLine("					<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            sb.AppendLine("					<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            sb.AppendLine("				</Item>");
            sb.AppendLine("			<Item type=\"NULL\" />");
            sb.AppendLine("			<Item type=\"NULL\" />");
            sb.AppendLine("			</SubHandlingData>");
            // The closing tags unwind the openings in reverse order, so the element nesting stays
            // balanced.
            sb.AppendLine("			</Item>");
            sb.AppendLine("	</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");
            // Returns the finished text. A new builder is created on each call, so no output is
            // shared between calls.
            return sb.ToString();
        }
    }
}
