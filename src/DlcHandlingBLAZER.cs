/*
 * Produces a full handling-data XML document as a string. It holds fixed literal values for the
 * general settings plus a CBikeHandlingData sub-block, and DlcName is the only variable part.
 * GenerateHandlingBLAZER appends line by line to a local StringBuilder and returns its contents.
 * There are no fields or shared state, so repeated or concurrent calls are independent and give
 * the same text for the same name. Writing the result to disk and picking its encoding happen
 * elsewhere.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingBLAZER
    {
        /// <summary>
        /// The name is inserted verbatim between the handlingName tags. "bike1" gives
        /// &lt;handlingName&gt;bike1&lt;/handlingName&gt;, null gives an empty element, and markup
        /// characters in the name are not escaped.
        /// </summary>
        public static string GenerateHandlingBLAZER(string DlcName)
        {
            StringBuilder StringBlazer = new StringBuilder();
            // The declaration has to be the first thing in the string, since XML permits nothing
            // before it. Its utf-8 label is just text, and it matches the file only when the
            // caller writes the string as UTF-8.
            StringBlazer.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            StringBlazer.AppendLine("<CHandlingDataMgr>");
            StringBlazer.AppendLine("\t<HandlingData>");
            // The space before > is ordinary whitespace inside a start tag, so this parses the
            // same as <Item type="CHandlingData">.
            StringBlazer.AppendLine("\t<Item type=\"CHandlingData\" >");
            StringBlazer.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // Values are literal strings in six-decimal form rather than formatted numbers. The
            // output therefore stays the same under any culture setting, with a dot as the decimal
            // separator.
            StringBlazer.AppendLine("\t<fMass value=\"600.000000\" />");
            StringBlazer.AppendLine("\t<fInitialDragCoeff value=\"11.000000\" />");
            StringBlazer.AppendLine("\t<fPercentSubmerged value=\"85.000000\" />");
            // This offset is non-zero on y and z (0.1 and -0.1). Signed values are written with a
            // leading minus, as are the suspension lower limit of -0.08 and fInAirSteerMult of
            // -1.2 further down.
            StringBlazer.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.100000\" z=\"-0.100000\" />");
            StringBlazer.AppendLine("\t<vecInertiaMultiplier x=\"1.100000\" y=\"1.100000\" z=\"1.100000\" />");
            StringBlazer.AppendLine("\t<fDriveBiasFront value=\"0.200000\" />");
            StringBlazer.AppendLine("\t<nInitialDriveGears value=\"5\" />");
            StringBlazer.AppendLine("\t<fInitialDriveForce value=\"0.200000\" />");
            StringBlazer.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
            StringBlazer.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"2.300000\" />");
            StringBlazer.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"2.300000\" />");
            StringBlazer.AppendLine("\t<fInitialDriveMaxFlatVel value=\"120.000000\" />");
            StringBlazer.AppendLine("\t<fBrakeForce value=\"1.000000\" />");
            StringBlazer.AppendLine("\t<fBrakeBiasFront value=\"0.650000\" />");
            StringBlazer.AppendLine("\t<fHandBrakeForce value=\"0.500000\" />");
            StringBlazer.AppendLine("\t<fSteeringLock value=\"35.000000\" />");
            StringBlazer.AppendLine("\t<fTractionCurveMax value=\"2.600000\" />");
            StringBlazer.AppendLine("\t<fTractionCurveMin value=\"2.400000\" />");
            StringBlazer.AppendLine("\t<fTractionCurveLateral value=\"20.500000\" />");
            StringBlazer.AppendLine("\t<fTractionSpringDeltaMax value=\"0.090000\" />");
            StringBlazer.AppendLine("\t<fLowSpeedTractionLossMult value=\"1.000000\" />");
            StringBlazer.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            StringBlazer.AppendLine("\t<fTractionBiasFront value=\"0.430000\" />");
            StringBlazer.AppendLine("\t<fTractionLossMult value=\"0.000000\" />");
            StringBlazer.AppendLine("\t<fSuspensionForce value=\"2.800000\" />");
            StringBlazer.AppendLine("\t<fSuspensionCompDamp value=\"2.200000\" />");
            StringBlazer.AppendLine("\t<fSuspensionReboundDamp value=\"4.200000\" />");
            StringBlazer.AppendLine("\t<fSuspensionUpperLimit value=\"0.150000\" />");
            StringBlazer.AppendLine("\t<fSuspensionLowerLimit value=\"-0.080000\" />");
            StringBlazer.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            StringBlazer.AppendLine("\t<fSuspensionBiasFront value=\"0.530000\" />");
            StringBlazer.AppendLine("\t<fAntiRollBarForce value=\"1.000000\" />");
            StringBlazer.AppendLine("\t<fAntiRollBarBiasFront value=\"0.550000\" />");
            StringBlazer.AppendLine("\t<fRollCentreHeightFront value=\"0.200000\" />");
            StringBlazer.AppendLine("\t<fRollCentreHeightRear value=\"0.200000\" />");
            StringBlazer.AppendLine("\t<fCollisionDamageMult value=\"0.500000\" />");
            StringBlazer.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
            StringBlazer.AppendLine("\t<fDeformationDamageMult value=\"0.800000\" />");
            StringBlazer.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            StringBlazer.AppendLine("\t<fPetrolTankVolume value=\"10.000000\" />");
            StringBlazer.AppendLine("\t<fOilVolume value=\"2.500000\" />");
            StringBlazer.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            StringBlazer.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            StringBlazer.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            StringBlazer.AppendLine("\t<nMonetaryValue value=\"12000\" />");
            // Flag fields are element text copied as given. 040010 keeps its leading zero because
            // it is a string literal, not a formatted number; the code never parses or checks it.
            StringBlazer.AppendLine("\t<strModelFlags>040010</strModelFlags>");
            StringBlazer.AppendLine("\t<strHandlingFlags>1000000</strHandlingFlags>");
            StringBlazer.AppendLine("\t<strDamageFlags>0</strDamageFlags>");
            StringBlazer.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            StringBlazer.AppendLine("\t<SubHandlingData>");
            // This bike block is the first of three SubHandlingData entries, and the other two are
            // NULL placeholders. Each of its twenty settings is a self-closing element with a
            // value attribute, in the same six-decimal form.
            StringBlazer.AppendLine("\t\t<Item type=\"CBikeHandlingData\" >");
            StringBlazer.AppendLine("\t\t\t<fLeanFwdCOMMult value=\"0.150000\" />");
            StringBlazer.AppendLine("\t\t\t<fLeanFwdForceMult value=\"1.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fLeanBakCOMMult value=\"0.200000\" />");
            StringBlazer.AppendLine("\t\t\t<fLeanBakForceMult value=\"1.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fMaxBankAngle value=\"25.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fFullAnimAngle value=\"0.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fDesLeanReturnFrac value=\"0.110000\" />");
            StringBlazer.AppendLine("\t\t\t<fStickLeanMult value=\"0.500000\" />");
            StringBlazer.AppendLine("\t\t\t<fBrakingStabilityMult value=\"0.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fInAirSteerMult value=\"-1.200000\" />");
            StringBlazer.AppendLine("\t\t\t<fWheelieBalancePoint value=\"0.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fStoppieBalancePoint value=\"0.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fWheelieSteerMult value=\"0.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fRearBalanceMult value=\"0.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fFrontBalanceMult value=\"0.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fBikeGroundSideFrictionMult value=\"1.400000\" />");
            StringBlazer.AppendLine("\t\t\t<fBikeWheelGroundSideFrictionMult value=\"1.100000\" />");
            StringBlazer.AppendLine("\t\t\t<fBikeOnStandLeanAngle value=\"0.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fBikeOnStandSteerAngle value=\"0.000000\" />");
            StringBlazer.AppendLine("\t\t\t<fJumpForce value=\"0.000000\" />");
            // Closing tags must mirror the opening order exactly: this Item, then SubHandlingData,
            // the outer Item, HandlingData, and finally the root. The tab indents do not affect
            // how the nesting is read.
            StringBlazer.AppendLine("\t\t</Item>");
            StringBlazer.AppendLine("\t\t<Item type=\"NULL\" />");
            StringBlazer.AppendLine("\t\t<Item type=\"NULL\" />");
            StringBlazer.AppendLine("\t</SubHandlingData>");
            StringBlazer.AppendLine("</Item>");
            StringBlazer.AppendLine("\t</HandlingData>");
            StringBlazer.AppendLine("</CHandlingDataMgr>");
            return StringBlazer.ToString();
        }
    }
}
