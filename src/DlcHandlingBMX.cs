/*
 * Generates a handling-data XML document as a single string. Its general settings and
 * CBikeHandlingData sub-block are hard-coded literals, and DlcName supplies only the handlingName
 * text. GenerateHandlingBMX fills a local StringBuilder line by line, in document order, and
 * returns its text. It keeps no state between calls, so every call with the same name produces the
 * same output. The caller is responsible for where the text is stored and in what encoding.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingBMX
    {
        /// <summary>
        /// DlcName goes into the document unchanged. "bmx2" produces
        /// &lt;handlingName&gt;bmx2&lt;/handlingName&gt;, a null name leaves the element empty, and
        /// characters such as &lt; or &amp; are not escaped.
        /// </summary>
        public static string GenerateHandlingBMX(string DlcName)
        {
            StringBuilder StringBMX = new StringBuilder();
            // The declaration must open the output, since XML allows nothing before it. UTF-8 is
            // upper case here; XML encoding names are case-insensitive, so this matches the
            // lower-case label in the other generators.
            StringBMX.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            StringBMX.AppendLine("<CHandlingDataMgr>");
            StringBMX.AppendLine("\t<HandlingData>");
            StringBMX.AppendLine("\t<Item type=\"CHandlingData\">");
            StringBMX.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // All numbers are literal strings with six decimals, so the written text is
            // independent of the current culture. A value such as 105.000000 is emitted exactly as
            // shown.
            StringBMX.AppendLine("\t<fMass value=\"105.000000\" />");
            StringBMX.AppendLine("\t<fInitialDragCoeff value=\"60.000000\" />");
            StringBMX.AppendLine("\t<fPercentSubmerged value=\"200.000000\" />");
            // The spaces around = in z = are allowed by XML, so the attribute is still read as z
            // with value -0.1. The same holds on the next line.
            StringBMX.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z =\"-0.100000\" />");
            StringBMX.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z =\"1.000000\" />");
            StringBMX.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
            // Integer settings carry no decimals: the gear count here is 1, and the monetary value
            // below is 12000.
            StringBMX.AppendLine("\t<nInitialDriveGears value=\"1\" />");
            StringBMX.AppendLine("\t<fInitialDriveForce value=\"0.160000\" />");
            StringBMX.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
            StringBMX.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.000000\" />");
            StringBMX.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.000000\" />");
            StringBMX.AppendLine("\t<fInitialDriveMaxFlatVel value=\"50.000000\" />");
            StringBMX.AppendLine("\t<fBrakeForce value=\"3.000000\" />");
            StringBMX.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
            StringBMX.AppendLine("\t<fHandBrakeForce value=\"0.900000\" />");
            StringBMX.AppendLine("\t<fSteeringLock value=\"40.000000\" />");
            StringBMX.AppendLine("\t<fTractionCurveMax value=\"1.850000\" />");
            StringBMX.AppendLine("\t<fTractionCurveMin value=\"1.800000\" />");
            StringBMX.AppendLine("\t<fTractionCurveLateral value=\"20.000000\" />");
            StringBMX.AppendLine("\t<fTractionSpringDeltaMax value=\"0.030000\" />");
            StringBMX.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            StringBMX.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            StringBMX.AppendLine("\t<fTractionBiasFront value=\"0.470000\" />");
            StringBMX.AppendLine("\t<fTractionLossMult value=\"0.000000\" />");
            StringBMX.AppendLine("\t<fSuspensionForce value=\"8.500000\" />");
            StringBMX.AppendLine("\t<fSuspensionCompDamp value=\"8.000000\" />");
            StringBMX.AppendLine("\t<fSuspensionReboundDamp value=\"8.600000\" />");
            StringBMX.AppendLine("\t<fSuspensionUpperLimit value=\"0.100000\" />");
            StringBMX.AppendLine("\t<fSuspensionLowerLimit value=\"-0.100000\" />");
            StringBMX.AppendLine("\t<fSuspensionRaise value=\"-0.007000\" />");
            StringBMX.AppendLine("\t<fSuspensionBiasFront value=\"0.500000\" />");
            StringBMX.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            StringBMX.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            StringBMX.AppendLine("\t<fRollCentreHeightFront value=\"0.150000\" />");
            StringBMX.AppendLine("\t<fRollCentreHeightRear value=\"0.150000\" />");
            StringBMX.AppendLine("\t<fCollisionDamageMult value=\"0.500000\" />");
            StringBMX.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
            StringBMX.AppendLine("\t<fDeformationDamageMult value=\"0.800000\" />");
            StringBMX.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            // Tank and oil volumes are written explicitly as 0.000000 rather than left out, so
            // both elements are always present in the output.
            StringBMX.AppendLine("\t<fPetrolTankVolume value=\"0.000000\" />");
            StringBMX.AppendLine("\t<fOilVolume value=\"0.000000\" />");
            StringBMX.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            StringBMX.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            StringBMX.AppendLine("\t<fSeatOffsetDistZ value=\"0.200000\" />");
            StringBMX.AppendLine("\t<nMonetaryValue value=\"12000\" />");
            // Flag fields are element text, emitted exactly as these string literals and never
            // parsed or validated here.
            StringBMX.AppendLine("\t<strModelFlags>441010</strModelFlags>");
            StringBMX.AppendLine("\t<strHandlingFlags>1101</strHandlingFlags>");
            StringBMX.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            StringBMX.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            StringBMX.AppendLine("\t<SubHandlingData>");
            // The bike block is the first of three SubHandlingData entries, with two NULL
            // placeholders after it. Each setting is a self-closing element with a value
            // attribute.
            StringBMX.AppendLine("\t\t<Item type=\"CBikeHandlingData\">");
            StringBMX.AppendLine("\t\t\t<fLeanFwdCOMMult value=\"0.000000\" />");
            StringBMX.AppendLine("\t\t\t<fLeanFwdForceMult value=\"28.500000\" />");
            StringBMX.AppendLine("\t\t\t<fLeanBakCOMMult value=\"0.000000\" />");
            StringBMX.AppendLine("\t\t\t<fLeanBakForceMult value=\"40.000000\" />");
            StringBMX.AppendLine("\t\t\t<fMaxBankAngle value=\"20.000000\" />");
            StringBMX.AppendLine("\t\t\t<fFullAnimAngle value=\"28.000000\" />");
            StringBMX.AppendLine("\t\t\t<fDesLeanReturnFrac value=\"0.140000\" />");
            StringBMX.AppendLine("\t\t\t<fStickLeanMult value=\"1.000000\" />");
            // Negative values in this block, such as -8, -9, -10 and -0.5, keep a leading minus
            // and the same six-decimal form as the positive ones.
            StringBMX.AppendLine("\t\t\t<fBrakingStabilityMult value=\"-8.000000\" />");
            StringBMX.AppendLine("\t\t\t<fInAirSteerMult value=\"-9.000000\" />");
            StringBMX.AppendLine("\t\t\t<fWheelieBalancePoint value=\"8.000000\" />");
            StringBMX.AppendLine("\t\t\t<fStoppieBalancePoint value=\"-10.000000\" />");
            StringBMX.AppendLine("\t\t\t<fWheelieSteerMult value=\"-0.500000\" />");
            StringBMX.AppendLine("\t\t\t<fRearBalanceMult value=\"200.000000\" />");
            StringBMX.AppendLine("\t\t\t<fFrontBalanceMult value=\"145.000000\" />");
            StringBMX.AppendLine("\t\t\t<fBikeGroundSideFrictionMult value=\"1.400000\" />");
            StringBMX.AppendLine("\t\t\t<fBikeWheelGroundSideFrictionMult value=\"1.100000\" />");
            StringBMX.AppendLine("\t\t\t<fBikeOnStandLeanAngle value=\"6.300000\" />");
            StringBMX.AppendLine("\t\t\t<fBikeOnStandSteerAngle value=\"0.300000\" />");
            StringBMX.AppendLine("\t\t\t<fJumpForce value=\"4.000000\" />");
            StringBMX.AppendLine("\t\t</Item>");
            StringBMX.AppendLine("\t\t<Item type=\"NULL\" />");
            StringBMX.AppendLine("\t\t<Item type=\"NULL\" />");
            StringBMX.AppendLine("\t</SubHandlingData>");
            // The closing tags have to unwind in reverse order of opening: bike Item,
            // SubHandlingData, outer Item, HandlingData, root. The tab indentation carries no
            // structural meaning.
            StringBMX.AppendLine("</Item>");
            StringBMX.AppendLine("\t</HandlingData>");
            StringBMX.AppendLine("</CHandlingDataMgr>");
            return StringBMX.ToString();
        }
    }
}
