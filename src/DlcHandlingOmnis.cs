/*
 * Returns handling data XML for a ground entry with a single CCarHandlingData sub-block, and from
 * one call to the next only the handlingName supplied as DlcName changes. GenerateHandlingOmnis
 * appends every line to a fresh StringBuilder in output order and returns the result, with no
 * parsing, state or validation. Unlike the police helicopter and police generators, it writes no
 * XML declaration, so the text begins directly with the root element.
 */
using System.Text;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI

{
    public static class DlcHandlingOmnis
    {
        /// <summary>
        /// Example: DlcName "van1" makes the fourth line of the result a tab followed by
        /// &lt;handlingName&gt;van1&lt;/handlingName&gt;. A null name concatenates as empty, which
        /// leaves the element empty.
        /// </summary>
        public static string GenerateHandlingOmnis(string DlcName) {
            StringBuilder sb = new StringBuilder();
        // The root element is opened first, and its closing tag is the last line appended before
        // the return.
        sb.AppendLine("<CHandlingDataMgr>");
        sb.AppendLine("	<HandlingData>");
        sb.AppendLine("	<Item type=\"CHandlingData\">");
        sb.AppendLine("	<handlingName>" + DlcName + "</handlingName>");
        sb.AppendLine("	<fMass value=\"1090.000000\" />");
        sb.AppendLine("	<fInitialDragCoeff value=\"11.000000\" />");
        // This generator writes fDownforceModifier, which none of the other generators here
        // include. Entries are emitted exactly as listed, so adding or dropping one only means
        // adding or removing its line.
        sb.AppendLine("	<fDownforceModifier value=\"2.00000\" />");
        sb.AppendLine("	<fPercentSubmerged value=\"85.000000\" />");
        // Vector entries use x, y and z attributes, while the scalar entries around them use a
        // single value attribute.
        sb.AppendLine("	<vecCentreOfMassOffset x=\"0.000000\" y=\"0.200000\" z=\"0.000000\" />");
        sb.AppendLine("	<vecInertiaMultiplier x=\"1.000000\" y=\"1.300000\" z=\"1.400000\" />");
        sb.AppendLine("	<fDriveBiasFront value=\"0.500000\" />");
        sb.AppendLine("	<nInitialDriveGears value=\"5\" />");
        sb.AppendLine("	<fInitialDriveForce value=\"0.305000\" />");
        sb.AppendLine("	<fDriveInertia value=\"1.000000\" />");
        sb.AppendLine("	<fClutchChangeRateScaleUpShift value=\"4.000000\" />");
        sb.AppendLine("	<fClutchChangeRateScaleDownShift value=\"4.000000\" />");
        sb.AppendLine("	<fInitialDriveMaxFlatVel value=\"152.000000\" />");
        sb.AppendLine("	<fBrakeForce value=\"1.000000\" />");
        sb.AppendLine("	<fBrakeBiasFront value=\"0.550000\" />");
        sb.AppendLine("	<fHandBrakeForce value=\"0.700000\" />");
        sb.AppendLine("	<fSteeringLock value=\"40.000000\" />");
        sb.AppendLine("	<fTractionCurveMax value=\"2.00000\" />");
        sb.AppendLine("	<fTractionCurveMin value=\"1.650000\" />");
        sb.AppendLine("	<fTractionCurveLateral value=\"22.500000\" />");
        sb.AppendLine("	<fTractionSpringDeltaMax value=\"0.150000\" />");
        sb.AppendLine("	<fLowSpeedTractionLossMult value=\"1.000000\" />");
        sb.AppendLine("	<fCamberStiffnesss value=\"0.000000\" />");
        sb.AppendLine("	<fTractionBiasFront value=\"0.495000\" />");
        sb.AppendLine("	<fTractionLossMult value=\"0.400000\" />");
        sb.AppendLine("	<fSuspensionForce value=\"2.900000\" />");
        sb.AppendLine("	<fSuspensionCompDamp value=\"1.400000\" />");
        sb.AppendLine("	<fSuspensionReboundDamp value=\"3.200000\" />");
        sb.AppendLine("	<fSuspensionUpperLimit value=\"0.060000\" />");
        sb.AppendLine("	<fSuspensionLowerLimit value=\"-0.10000\" />");
        sb.AppendLine("	<fSuspensionRaise value=\"0.000000\" />");
        sb.AppendLine("	<fSuspensionBiasFront value=\"0.590000\" />");
        sb.AppendLine("	<fAntiRollBarForce value=\"0.650000\" />");
        sb.AppendLine("	<fAntiRollBarBiasFront value=\"0.500000\" />");
        sb.AppendLine("	<fRollCentreHeightFront value=\"0.250000\" />");
        sb.AppendLine("	<fRollCentreHeightRear value=\"0.250000\" />");
        sb.AppendLine("	<fCollisionDamageMult value=\"0.700000\" />");
        sb.AppendLine("	<fWeaponDamageMult value=\"1.000000\" />");
        sb.AppendLine("	<fDeformationDamageMult value=\"0.700000\" />");
        sb.AppendLine("	<fEngineDamageMult value=\"1.500000\" />");
        sb.AppendLine("	<fPetrolTankVolume value=\"65.000000\" />");
        sb.AppendLine("	<fOilVolume value=\"5.000000\" />");
        sb.AppendLine("	<fSeatOffsetDistX value=\"0.000000\" />");
        sb.AppendLine("	<fSeatOffsetDistY value=\"-0.100000\" />");
        sb.AppendLine("	<fSeatOffsetDistZ value=\"0.050000\" />");
        sb.AppendLine("	<nMonetaryValue value=\"35000\" />");
        // The three flag entries are element text, not attributes, and are copied into the output
        // character for character.
        sb.AppendLine("	<strModelFlags>440010</strModelFlags>");
        sb.AppendLine("	<strHandlingFlags>82000A</strHandlingFlags>");
        sb.AppendLine("	<strDamageFlags>0</strDamageFlags>");
        sb.AppendLine("	<AIHandling>AVERAGE</AIHandling>");
        // The same three-slot layout as the other generators: one CCarHandlingData block followed
        // by two NULL items.
        sb.AppendLine("	<SubHandlingData>");
        sb.AppendLine("		<Item type=\"CCarHandlingData\">");
        sb.AppendLine("		<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
        sb.AppendLine("		<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
        sb.AppendLine("		<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
        sb.AppendLine("		</Item>");
        sb.AppendLine("		<Item type=\"NULL\" />");
        sb.AppendLine("		<Item type=\"NULL\" />");
        sb.AppendLine("	</SubHandlingData>");
        sb.AppendLine("	</Item>");
        sb.AppendLine("	</HandlingData>");
        sb.AppendLine("</CHandlingDataMgr>");
            // Returns the accumulated text. The builder is local, so repeated calls with the same
            // name yield identical strings.
            return sb.ToString();
        }
    }
}
