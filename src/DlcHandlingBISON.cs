/*
 * Builds a complete handling-data XML document as one string. Every number in it is a fixed
 * literal, and the only part that varies is DlcName, which becomes the handlingName text. The
 * single static method appends one line at a time to a local StringBuilder and returns the result.
 * No state is shared, so each call builds a fresh, identical document for the same name, and
 * concurrent calls do not interfere. Saving the text, and choosing its encoding, is left to the
 * caller.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingBISON
    {
        /// <summary>
        /// DlcName is concatenated without escaping. For "mycar" the entry line becomes
        /// &lt;handlingName&gt;mycar&lt;/handlingName&gt;. A null name yields an empty element,
        /// because C# string concatenation treats null as empty. Characters such as &lt; or &amp;
        /// are written straight into the markup.
        /// </summary>
        public static string GenerateHandlingBISON(string DlcName)
        {
            StringBuilder StringBison = new StringBuilder();
            // The XML declaration must stay the very first output, because XML allows nothing
            // before it. The utf-8 label only describes the text; it holds only if the caller
            // saves the string in that encoding.
            StringBison.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            StringBison.AppendLine("<CHandlingDataMgr>");
            StringBison.AppendLine("\t<HandlingData>");
            StringBison.AppendLine("\t<Item type=\"CHandlingData\">");
            StringBison.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // Every numeric value is a literal string with six decimals, so the output never
            // depends on the current culture's decimal separator. If these were built by
            // formatting doubles instead, an invariant culture would be needed to keep the dots.
            StringBison.AppendLine("\t<fMass value=\"2100.000000\" />");
            StringBison.AppendLine("\t<fInitialDragCoeff value=\"8.500000\" />");
            StringBison.AppendLine("\t<fPercentSubmerged value=\"85.000000\" />");
            StringBison.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            // Vector settings carry x, y and z attributes instead of the single value attribute
            // that scalar settings use.
            StringBison.AppendLine("\t<vecInertiaMultiplier x=\"1.200000\" y=\"1.200000\" z=\"1.250000\" />");
            StringBison.AppendLine("\t<fDriveBiasFront value=\"0.200000\" />");
            StringBison.AppendLine("\t<nInitialDriveGears value=\"5\" />");
            StringBison.AppendLine("\t<fInitialDriveForce value=\"0.200000\" />");
            StringBison.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
            StringBison.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            StringBison.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            StringBison.AppendLine("\t<fInitialDriveMaxFlatVel value=\"130.000000\" />");
            StringBison.AppendLine("\t<fBrakeForce value=\"0.600000\" />");
            StringBison.AppendLine("\t<fBrakeBiasFront value=\"0.550000\" />");
            StringBison.AppendLine("\t<fHandBrakeForce value=\"0.400000\" />");
            StringBison.AppendLine("\t<fSteeringLock value=\"35.000000\" />");
            StringBison.AppendLine("\t<fTractionCurveMax value=\"2.050000\" />");
            StringBison.AppendLine("\t<fTractionCurveMin value=\"1.800000\" />");
            StringBison.AppendLine("\t<fTractionCurveLateral value=\"21.000000\" />");
            StringBison.AppendLine("\t<fTractionSpringDeltaMax value=\"0.130000\" />");
            StringBison.AppendLine("\t<fLowSpeedTractionLossMult value=\"1.800000\" />");
            StringBison.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            StringBison.AppendLine("\t<fTractionBiasFront value=\"0.494000\" />");
            StringBison.AppendLine("\t<fTractionLossMult value=\"0.600000\" />");
            StringBison.AppendLine("\t<fSuspensionForce value=\"3.100000\" />");
            StringBison.AppendLine("\t<fSuspensionCompDamp value=\"2.100000\" />");
            StringBison.AppendLine("\t<fSuspensionReboundDamp value=\"3.300000\" />");
            StringBison.AppendLine("\t<fSuspensionUpperLimit value=\"0.140000\" />");
            StringBison.AppendLine("\t<fSuspensionLowerLimit value=\"-0.160000\" />");
            StringBison.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            StringBison.AppendLine("\t<fSuspensionBiasFront value=\"0.470000\" />");
            StringBison.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            StringBison.AppendLine("\t<fAntiRollBarBiasFront value=\"0.580000\" />");
            StringBison.AppendLine("\t<fRollCentreHeightFront value=\"0.100000\" />");
            StringBison.AppendLine("\t<fRollCentreHeightRear value=\"0.100000\" />");
            StringBison.AppendLine("\t<fCollisionDamageMult value=\"1.000000\" />");
            StringBison.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
            StringBison.AppendLine("\t<fDeformationDamageMult value=\"0.800000\" />");
            StringBison.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            StringBison.AppendLine("\t<fPetrolTankVolume value=\"70.000000\" />");
            StringBison.AppendLine("\t<fOilVolume value=\"6.500000\" />");
            StringBison.AppendLine("\t<fSeatOffsetDistX value=\"0.200000\" />");
            StringBison.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            StringBison.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            StringBison.AppendLine("\t<nMonetaryValue value=\"25000\" />");
            // Flag settings are written as element text rather than as a value attribute, and are
            // copied exactly as given. Integer settings above, such as the gear count of 5 and the
            // monetary value of 25000, carry no decimals.
            StringBison.AppendLine("\t<strModelFlags>400010</strModelFlags>");
            StringBison.AppendLine("\t<strHandlingFlags>0</strHandlingFlags>");
            StringBison.AppendLine("\t<strDamageFlags>0</strDamageFlags>");
            StringBison.AppendLine("\t<AIHandling>TRUCK</AIHandling>");
            // SubHandlingData holds three Item entries here: a CCarHandlingData block with three
            // settings, followed by two NULL placeholders.
            StringBison.AppendLine("\t<SubHandlingData>");
            StringBison.AppendLine("\t\t<Item type=\"CCarHandlingData\">");
            StringBison.AppendLine("\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            StringBison.AppendLine("\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            StringBison.AppendLine("\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            StringBison.AppendLine("\t\t</Item>");
            StringBison.AppendLine("\t\t<Item type=\"NULL\" />");
            StringBison.AppendLine("\t\t<Item type=\"NULL\" />");
            StringBison.AppendLine("\t</SubHandlingData>");
            // The tab indents are whitespace only, and nesting comes solely from tag order. This
            // close must come after SubHandlingData's close and before HandlingData's, or the
            // document is no longer well formed.
            StringBison.AppendLine("</Item>");
            StringBison.AppendLine("\t</HandlingData>");
            StringBison.AppendLine("</CHandlingDataMgr>");
            return StringBison.ToString();
        }
    }
}
