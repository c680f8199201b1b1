/*
 * Builds a fixed handling XML string for a vehicle whose sub-block is CBikeHandlingData, with only
 * handlingName taken from the caller. GenerateHandlingSANCHEZ appends lines to a local
 * StringBuilder and returns its text, so each call is independent. Unlike the other generators in
 * this namespace, it writes no XML declaration, so the output opens directly with the
 * CHandlingDataMgr root. The CHandlingData Item holds the shared scalar fields, then
 * SubHandlingData with the bike block and two NULL placeholders, and closes right after that list.
 */
using CodeWalker.GameFiles;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Has no fields or state; the generator method is its whole behaviour.
    /// </summary>
    public static class DlcHandlingSANCHEZ
    {
        /// <summary>
        /// The name is inserted as-is without escaping. For example, "sanchez2" yields
        /// &lt;handlingName&gt;sanchez2&lt;/handlingName&gt;, and null yields an empty element.
        /// </summary>
        public static string GenerateHandlingSANCHEZ(string DlcName)
        {
            // Output lines end with Environment.NewLine, including the last closing tag.
            StringBuilder sb = new StringBuilder();
            // Without a declaration, an XML reader must detect the encoding from the bytes, which
            // the XML standard limits to UTF-8 or UTF-16. Whoever writes this string to disk
            // decides which one it is.
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("\t<HandlingData>");
            sb.AppendLine("\t<Item type=\"CHandlingData\">");
            sb.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // The deeper tabs here compared with handlingName are whitespace only and do not
            // change which element these fields belong to.
            sb.AppendLine("\t\t<fMass value=\"220.000000\" />");
            sb.AppendLine("\t\t<fInitialDragCoeff value=\"12.300000\" />");
            sb.AppendLine("\t\t<fPercentSubmerged value=\"95.000000\" />");
            sb.AppendLine("\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.080000\" z=\"-0.150000\" />");
            sb.AppendLine("\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("\t\t<fDriveBiasFront value=\"0.000000\" />");
            // The gear count is written as a bare integer, while the float fields carry decimals.
            // Each field keeps the format of its own literal.
            sb.AppendLine("\t\t<nInitialDriveGears value=\"4\" />");
            sb.AppendLine("\t\t<fInitialDriveForce value=\"0.280000\" />");
            sb.AppendLine("\t\t<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("\t\t<fClutchChangeRateScaleUpShift value=\"3.000000\" />");
            sb.AppendLine("\t\t<fClutchChangeRateScaleDownShift value=\"3.000000\" />");
            sb.AppendLine("\t\t<fInitialDriveMaxFlatVel value=\"118.000000\" />");
            sb.AppendLine("\t\t<fBrakeForce value=\"1.100000\" />");
            sb.AppendLine("\t\t<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("\t\t<fHandBrakeForce value=\"1.150000\" />");
            sb.AppendLine("\t\t<fSteeringLock value=\"36.000000\" />");
            sb.AppendLine("\t\t<fTractionCurveMax value=\"2.150000\" />");
            sb.AppendLine("\t\t<fTractionCurveMin value=\"2.070000\" />");
            sb.AppendLine("\t\t<fTractionCurveLateral value=\"22.500000\" />");
            sb.AppendLine("\t\t<fTractionSpringDeltaMax value=\"0.060000\" />");
            sb.AppendLine("\t\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t\t<fTractionBiasFront value=\"0.480000\" />");
            sb.AppendLine("\t\t<fTractionLossMult value=\"0.500000\" />");
            sb.AppendLine("\t\t<fSuspensionForce value=\"6.000000\" />");
            // These two values use four decimals instead of six. The text is emitted exactly as
            // written, so changing the decimal width here changes only the output string.
            sb.AppendLine("\t\t<fSuspensionCompDamp value=\"1.5000\" />");
            sb.AppendLine("\t\t<fSuspensionReboundDamp value=\"3.0000\" />");
            sb.AppendLine("\t\t<fSuspensionUpperLimit value=\"0.210000\" />");
            sb.AppendLine("\t\t<fSuspensionLowerLimit value=\"-0.200000\" />");
            sb.AppendLine("\t\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t\t<fSuspensionBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("\t\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t\t<fRollCentreHeightFront value=\"0.140000\" />");
            sb.AppendLine("\t\t<fRollCentreHeightRear value=\"0.240000\" />");
            sb.AppendLine("\t\t<fCollisionDamageMult value=\"0.500000\" />");
            sb.AppendLine("\t\t<fWeaponDamageMult value=\"0.900000\" />");
            sb.AppendLine("\t\t<fDeformationDamageMult value=\"0.700000\" />");
            sb.AppendLine("\t\t<fEngineDamageMult value=\"1.200000\" />");
            sb.AppendLine("\t\t<fPetrolTankVolume value=\"65.000000\" />");
            sb.AppendLine("\t\t<fOilVolume value=\"5.000000\" />");
            sb.AppendLine("\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t\t<nMonetaryValue value=\"12000\" />");
            // The flag strings are emitted verbatim as element text, with no conversion or
            // validation.
            sb.AppendLine("\t\t<strModelFlags>440010</strModelFlags>");
            sb.AppendLine("\t\t<strHandlingFlags>20001</strHandlingFlags>");
            sb.AppendLine("\t\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("\t\t<AIHandling>AVERAGE</AIHandling>");
            // This list ends with three Item entries, the same count as every other generator in
            // this namespace.
            sb.AppendLine("\t\t<SubHandlingData>");
            // Every bike field is a fixed literal. Negative values such as -1.5 for braking
            // stability and the opposite-signed balance points 10 and -10 are kept in the text
            // with their signs.
            sb.AppendLine("\t\t\t<Item type=\"CBikeHandlingData\">");
            sb.AppendLine("\t\t\t\t<fLeanFwdCOMMult value=\"0.000000\" />");
            sb.AppendLine("\t\t\t\t<fLeanFwdForceMult value=\"12.000000\" />");
            sb.AppendLine("\t\t\t\t<fLeanBakCOMMult value=\"0.000000\" />");
            sb.AppendLine("\t\t\t\t<fLeanBakForceMult value=\"13.500000\" />");
            sb.AppendLine("\t\t\t\t<fMaxBankAngle value=\"40.000000\" />");
            sb.AppendLine("\t\t\t\t<fFullAnimAngle value=\"38.000000\" />");
            sb.AppendLine("\t\t\t\t<fDesLeanReturnFrac value=\"0.100000\" />");
            sb.AppendLine("\t\t\t\t<fStickLeanMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t\t<fBrakingStabilityMult value=\"-1.500000\" />");
            sb.AppendLine("\t\t\t\t<fInAirSteerMult value=\"-2.500000\" />");
            sb.AppendLine("\t\t\t\t<fWheelieBalancePoint value=\"10.000000\" />");
            sb.AppendLine("\t\t\t\t<fStoppieBalancePoint value=\"-10.000000\" />");
            sb.AppendLine("\t\t\t\t<fWheelieSteerMult value=\"-0.500000\" />");
            sb.AppendLine("\t\t\t\t<fRearBalanceMult value=\"60.000000\" />");
            sb.AppendLine("\t\t\t\t<fFrontBalanceMult value=\"85.000000\" />");
            sb.AppendLine("\t\t\t\t<fBikeGroundSideFrictionMult value=\"1.400000\" />");
            sb.AppendLine("\t\t\t\t<fBikeWheelGroundSideFrictionMult value=\"1.100000\" />");
            sb.AppendLine("\t\t\t\t<fBikeOnStandLeanAngle value=\"-15.000000\" />");
            sb.AppendLine("\t\t\t\t<fBikeOnStandSteerAngle value=\"0.300000\" />");
            sb.AppendLine("\t\t\t\t<fJumpForce value=\"0.000000\" />");
            sb.AppendLine("\t\t\t</Item>");
            // Two NULL Items pad the list after the single bike block, so it holds three entries.
            sb.AppendLine("\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t</SubHandlingData>");
            // The CHandlingData Item closes immediately after SubHandlingData, with no trailing
            // fields here.
            sb.AppendLine("\t</Item>");
            sb.AppendLine("\t</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");
            // Returns the assembled text; nothing is written to disk by this method.
            return sb.ToString();
        }
    }
}
