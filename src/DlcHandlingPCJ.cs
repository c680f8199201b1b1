/*
 * Produces handling data XML whose entry carries a CBikeHandlingData sub-block after its fixed
 * base values, with DlcName written as the handlingName. GenerateHandlingPCJ builds the text from
 * top to bottom on a single StringBuilder, returns it, and keeps no state between calls. Like the
 * Omnis generator, it starts at the root element without an XML declaration.
 */
using System.Text;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI

{
    public static class DlcHandlingPCJ
    {
        /// <summary>
        /// Example: DlcName "bike1" makes the fourth line a tab followed by
        /// &lt;handlingName&gt;bike1&lt;/handlingName&gt;. A null or empty name gives an empty
        /// element, because null concatenates as an empty string.
        /// </summary>
        public static string GenerateHandlingPCJ(string DlcName)
        {
            StringBuilder sb = new StringBuilder();
        sb.AppendLine("<CHandlingDataMgr>");
        sb.AppendLine("	<HandlingData>");
        sb.AppendLine("	<Item type=\"CHandlingData\">");
        // The name line is indented less than the fields below it. Tabs inside the literals only
        // change the layout, not the elements an XML parser reads.
        sb.AppendLine("	<handlingName>" + DlcName + "</handlingName>");
        sb.AppendLine("		<fMass value=\"250.000000\" />");
        sb.AppendLine("		<fInitialDragCoeff value=\"11.000000\" />");
        sb.AppendLine("		<fPercentSubmerged value=\"95.000000\" />");
        // Vector values go in x, y and z attributes, and negative components keep their minus sign
        // inside the quoted text.
        sb.AppendLine("		<vecCentreOfMassOffset x=\"0.000000\" y=\"-0.010000\" z=\"-0.150000\" />");
        sb.AppendLine("		<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.100000\" />");
        sb.AppendLine("		<fDriveBiasFront value=\"0.000000\" />");
        sb.AppendLine("		<nInitialDriveGears value=\"5\" />");
        sb.AppendLine("		<fInitialDriveForce value=\"0.260000\" />");
        sb.AppendLine("		<fDriveInertia value=\"1.000000\" />");
        sb.AppendLine("		<fClutchChangeRateScaleUpShift value=\"2.000000\" />");
        sb.AppendLine("		<fClutchChangeRateScaleDownShift value=\"2.000000\" />");
        sb.AppendLine("		<fInitialDriveMaxFlatVel value=\"130.000000\" />");
        sb.AppendLine("		<fBrakeForce value=\"1.300000\" />");
        sb.AppendLine("		<fBrakeBiasFront value=\"0.600000\" />");
        sb.AppendLine("		<fHandBrakeForce value=\"1.300000\" />");
        sb.AppendLine("		<fSteeringLock value=\"42.000000\" />");
        sb.AppendLine("		<fTractionCurveMax value=\"2.050000\" />");
        sb.AppendLine("		<fTractionCurveMin value=\"2.020000\" />");
        sb.AppendLine("		<fTractionCurveLateral value=\"22.500000\" />");
        sb.AppendLine("		<fTractionSpringDeltaMax value=\"0.060000\" />");
        sb.AppendLine("		<fLowSpeedTractionLossMult value=\"0.750000\" />");
        sb.AppendLine("		<fCamberStiffnesss value=\"0.800000\" />");
        sb.AppendLine("		<fTractionBiasFront value=\"0.470000\" />");
        sb.AppendLine("		<fTractionLossMult value=\"0.600000\" />");
        sb.AppendLine("		<fSuspensionForce value=\"6.000000\" />");
        sb.AppendLine("		<fSuspensionCompDamp value=\"2.300000\" />");
        sb.AppendLine("		<fSuspensionReboundDamp value=\"4.600000\" />");
        sb.AppendLine("		<fSuspensionUpperLimit value=\"0.200000\" />");
        sb.AppendLine("		<fSuspensionLowerLimit value=\"-0.160000\" />");
        sb.AppendLine("		<fSuspensionRaise value=\"0.000000\" />");
        sb.AppendLine("		<fSuspensionBiasFront value=\"0.500000\" />");
        sb.AppendLine("		<fAntiRollBarForce value=\"0.000000\" />");
        sb.AppendLine("		<fAntiRollBarBiasFront value=\"0.000000\" />");
        sb.AppendLine("		<fRollCentreHeightFront value=\"0.200000\" />");
        sb.AppendLine("		<fRollCentreHeightRear value=\"0.200000\" />");
        sb.AppendLine("		<fCollisionDamageMult value=\"0.500000\" />");
        sb.AppendLine("		<fWeaponDamageMult value=\"1.000000\" />");
        sb.AppendLine("		<fDeformationDamageMult value=\"0.800000\" />");
        sb.AppendLine("		<fEngineDamageMult value=\"1.500000\" />");
        sb.AppendLine("		<fPetrolTankVolume value=\"65.000000\" />");
        sb.AppendLine("		<fOilVolume value=\"5.000000\" />");
        sb.AppendLine("		<fSeatOffsetDistX value=\"0.000000\" />");
        sb.AppendLine("		<fSeatOffsetDistY value=\"0.000000\" />");
        sb.AppendLine("		<fSeatOffsetDistZ value=\"0.000000\" />");
        sb.AppendLine("		<nMonetaryValue value=\"20000\" />");
        // The flags are written as element text exactly as typed. Nothing in this method builds or
        // checks them.
        sb.AppendLine("		<strModelFlags>440010</strModelFlags>");
        sb.AppendLine("		<strHandlingFlags>1</strHandlingFlags>");
        sb.AppendLine("		<strDamageFlags>20</strDamageFlags>");
        sb.AppendLine("		<AIHandling>AVERAGE</AIHandling>");
        // The three slots here are a CBikeHandlingData block followed by two NULL items, which
        // matches the slot count the other generators write.
        sb.AppendLine("		<SubHandlingData>");
        // Several bike entries below are negative literals. The minus sign is part of the
        // attribute text and has to stay inside the quotes.
        sb.AppendLine("		<Item type=\"CBikeHandlingData\">");
        sb.AppendLine("			<fLeanFwdCOMMult value=\"0.000000\" />");
        sb.AppendLine("			<fLeanFwdForceMult value=\"12.000000\" />");
        sb.AppendLine("			<fLeanBakCOMMult value=\"0.000000\" />");
        sb.AppendLine("			<fLeanBakForceMult value=\"12.000000\" />");
        sb.AppendLine("			<fMaxBankAngle value=\"40.000000\" />");
        sb.AppendLine("			<fFullAnimAngle value=\"38.000000\" />");
        sb.AppendLine("			<fDesLeanReturnFrac value=\"0.170000\" />");
        sb.AppendLine("			<fStickLeanMult value=\"1.000000\" />");
        sb.AppendLine("			<fBrakingStabilityMult value=\"-1.000000\" />");
        sb.AppendLine("			<fInAirSteerMult value=\"-2.500000\" />");
        sb.AppendLine("			<fWheelieBalancePoint value=\"10.000000\" />");
        sb.AppendLine("			<fStoppieBalancePoint value=\"-10.000000\" />");
        sb.AppendLine("			<fWheelieSteerMult value=\"-0.500000\" />");
        sb.AppendLine("			<fRearBalanceMult value=\"60.000000\" />");
        sb.AppendLine("			<fFrontBalanceMult value=\"85.000000\" />");
        sb.AppendLine("			<fBikeGroundSideFrictionMult value=\"1.400000\" />");
        sb.AppendLine("			<fBikeWheelGroundSideFrictionMult value=\"1.100000\" />");
        sb.AppendLine("			<fBikeOnStandLeanAngle value=\"-15.000000\" />");
        sb.AppendLine("			<fBikeOnStandSteerAngle value=\"0.300000\" />");
        sb.AppendLine("			<fJumpForce value=\"0.000000\" />");
        sb.AppendLine("		</Item>");
        // The two NULL items fill the remaining slots after the bike block.
        sb.AppendLine("		<Item type=\"NULL\" />");
        sb.AppendLine("		<Item type=\"NULL\" />");
        sb.AppendLine("	</SubHandlingData>");
        // The closing tags reverse the opening order: Item, then HandlingData, then the root.
        sb.AppendLine("	</Item>");
        sb.AppendLine("	</HandlingData>");
        sb.AppendLine("</CHandlingDataMgr>");
            // Returns the complete document. No trailing content follows the closing root tag
            // apart from the final line ending.
            return sb.ToString();
        }
    }
}
