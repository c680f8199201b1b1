/*
 * Returns a complete handling-data XML document as a string. All its settings are fixed literals,
 * and its three SubHandlingData slots are NULL placeholders. DlcName is the only input and fills
 * the handlingName element. The one static method appends lines to a local StringBuilder in
 * document order and returns the result. No state outlives the call, so output for a given name is
 * always the same, and storing it is up to the caller.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingBiff
    {
        /// <summary>
        /// The name is concatenated without escaping. "van9" yields
        /// &lt;handlingName&gt;van9&lt;/handlingName&gt;, null yields an empty element, and markup
        /// characters in the name end up in the markup.
        /// </summary>
        public static string GenerateHandlingBiff(string DlcName)
        {
            StringBuilder HandlingBiff = new StringBuilder();
            // This declaration has to be the first line, because XML permits nothing ahead of it.
            // The utf-8 label describes, but does not set, how the caller's saved file is encoded.
            HandlingBiff.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            HandlingBiff.AppendLine("<CHandlingDataMgr>");
            HandlingBiff.AppendLine("\t<HandlingData>");
            HandlingBiff.AppendLine("\t<Item type=\"CHandlingData\">");
            HandlingBiff.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // Numbers are literal six-decimal strings, so the output does not vary with culture
            // settings. At 9000.000000 this is the largest fMass among the generators in this
            // document.
            HandlingBiff.AppendLine("\t<fMass value=\"9000.000000\" />");
            HandlingBiff.AppendLine("\t<fInitialDragCoeff value=\"4.000000\" />");
            HandlingBiff.AppendLine("\t<fPercentSubmerged value=\"200.000000\" />");
            HandlingBiff.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            HandlingBiff.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.600000\" z=\"2.200000\" />");
            HandlingBiff.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
            HandlingBiff.AppendLine("\t<nInitialDriveGears value=\"5\" />");
            HandlingBiff.AppendLine("\t<fInitialDriveForce value=\"0.120000\" />");
            HandlingBiff.AppendLine("\t<fDriveInertia value=\"0.500000\" />");
            HandlingBiff.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            HandlingBiff.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            HandlingBiff.AppendLine("\t<fInitialDriveMaxFlatVel value=\"110.000000\" />");
            HandlingBiff.AppendLine("\t<fBrakeForce value=\"0.300000\" />");
            HandlingBiff.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
            HandlingBiff.AppendLine("\t<fHandBrakeForce value=\"0.200000\" />");
            HandlingBiff.AppendLine("\t<fSteeringLock value=\"40.000000\" />");
            HandlingBiff.AppendLine("\t<fTractionCurveMax value=\"1.650000\" />");
            HandlingBiff.AppendLine("\t<fTractionCurveMin value=\"1.450000\" />");
            HandlingBiff.AppendLine("\t<fTractionCurveLateral value=\"16.000000\" />");
            HandlingBiff.AppendLine("\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            HandlingBiff.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            HandlingBiff.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            HandlingBiff.AppendLine("\t<fTractionBiasFront value=\"0.485000\" />");
            HandlingBiff.AppendLine("\t<fTractionLossMult value=\"0.500000\" />");
            HandlingBiff.AppendLine("\t<fSuspensionForce value=\"2.000000\" />");
            HandlingBiff.AppendLine("\t<fSuspensionCompDamp value=\"1.000000\" />");
            HandlingBiff.AppendLine("\t<fSuspensionReboundDamp value=\"1.900000\" />");
            HandlingBiff.AppendLine("\t<fSuspensionUpperLimit value=\"0.200000\" />");
            HandlingBiff.AppendLine("\t<fSuspensionLowerLimit value=\"-0.250000\" />");
            HandlingBiff.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            HandlingBiff.AppendLine("\t<fSuspensionBiasFront value=\"0.500000\" />");
            HandlingBiff.AppendLine("\t<fAntiRollBarForce value=\"0.500000\" />");
            HandlingBiff.AppendLine("\t<fAntiRollBarBiasFront value=\"0.520000\" />");
            HandlingBiff.AppendLine("\t<fRollCentreHeightFront value=\"0.270000\" />");
            HandlingBiff.AppendLine("\t<fRollCentreHeightRear value=\"0.270000\" />");
            HandlingBiff.AppendLine("\t<fCollisionDamageMult value=\"1.000000\" />");
            HandlingBiff.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
            HandlingBiff.AppendLine("\t<fDeformationDamageMult value=\"0.800000\" />");
            HandlingBiff.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            HandlingBiff.AppendLine("\t<fPetrolTankVolume value=\"70.000000\" />");
            HandlingBiff.AppendLine("\t<fOilVolume value=\"8.000000\" />");
            HandlingBiff.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            HandlingBiff.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            HandlingBiff.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            HandlingBiff.AppendLine("\t<nMonetaryValue value=\"40000\" />");
            // 20224048 is written exactly as this string literal; it is never parsed or checked
            // here. The handling and damage flags below are treated the same way.
            HandlingBiff.AppendLine("\t<strModelFlags>20224048</strModelFlags>");
            HandlingBiff.AppendLine("\t<strHandlingFlags>1</strHandlingFlags>");
            HandlingBiff.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            HandlingBiff.AppendLine("\t<AIHandling>TRUCK</AIHandling>");
            // All three SubHandlingData slots are NULL placeholders, so no type-specific block
            // follows the general settings.
            HandlingBiff.AppendLine("\t<SubHandlingData>");
            // The trailing space after each /> is whitespace between elements and does not change
            // the parsed document.
            HandlingBiff.AppendLine("\t\t<Item type=\"NULL\" /> ");
            HandlingBiff.AppendLine("\t\t<Item type=\"NULL\" /> ");
            HandlingBiff.AppendLine("\t\t<Item type=\"NULL\" /> ");
            HandlingBiff.AppendLine("\t</SubHandlingData>");
            // This closes the outer CHandlingData Item. It must follow SubHandlingData's close and
            // precede HandlingData's close to keep the document well formed.
            HandlingBiff.AppendLine("\t</Item>");
            HandlingBiff.AppendLine("\t</HandlingData>");
            HandlingBiff.AppendLine("</CHandlingDataMgr>");
            return HandlingBiff.ToString();
        }
    }
}
