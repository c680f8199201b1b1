/*
 * Builds a fixed handling XML document for a car-type template, judged by its CCarHandlingData
 * sub-block, with handlingName as the only caller-supplied part. GenerateHandlingSedan appends
 * each line to a local StringBuilder and returns the text, so calls share no state. The document
 * starts with an XML declaration, then the CHandlingData Item with its scalar fields. It ends with
 * SubHandlingData holding the car block and two NULL placeholders, closing right after that list.
 */
using CodeWalker.GameFiles;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Has no fields; all behaviour lives in the single generator method.
    /// </summary>
    public static class DlcHandlingSedan
    {
        /// <summary>
        /// The name is concatenated without escaping. "sedan2" yields
        /// &lt;handlingName&gt;sedan2&lt;/handlingName&gt;, and null yields an empty element.
        /// </summary>
        public static string GenerateHandlingSedan(string DlcName)
        {
            // Lines end with Environment.NewLine, so the result ends with a line break after the
            // root closing tag.
            StringBuilder sb = new StringBuilder();
            // The declaration must remain the first appended line, since XML permits it only at
            // the start of a document.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("\t<HandlingData>");
            // This template indents the Item two tabs deep instead of one; the whitespace has no
            // effect on the parsed structure.
            sb.AppendLine("\t\t<Item type=\"CHandlingData\">");
            sb.AppendLine("\t\t<handlingName>" + DlcName + "</handlingName>");
            sb.AppendLine("\t\t<fMass value=\"1650.000000\" />");
            sb.AppendLine("\t\t<fInitialDragCoeff value=\"8.500000\" />");
            sb.AppendLine("\t\t<fPercentSubmerged value=\"85.000000\" />");
            sb.AppendLine("\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            sb.AppendLine("\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.400000\" z=\"1.600000\" />");
            // The space after /> is only whitespace between elements and does not change the
            // structure; the same applies to the anti-roll bar line.
            sb.AppendLine("\t\t<fDriveBiasFront value=\"0.000000\" /> ");
            // Five gears are written as a bare integer, while the neighbouring float fields keep
            // six decimals.
            sb.AppendLine("\t\t<nInitialDriveGears value=\"5\" />");
            sb.AppendLine("\t\t<fInitialDriveForce value=\"0.270000\" />");
            sb.AppendLine("\t\t<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("\t\t<fClutchChangeRateScaleUpShift value=\"2.000000\" />");
            sb.AppendLine("\t\t<fClutchChangeRateScaleDownShift value=\"2.000000\" />");
            sb.AppendLine("\t\t<fInitialDriveMaxFlatVel value=\"145.000000\" />");
            sb.AppendLine("\t\t<fBrakeForce value=\"0.900000\" />");
            sb.AppendLine("\t\t<fBrakeBiasFront value=\"0.425000\" />");
            sb.AppendLine("\t\t<fHandBrakeForce value=\"0.600000\" />");
            sb.AppendLine("\t\t<fSteeringLock value=\"40.000000\" />");
            sb.AppendLine("\t\t<fTractionCurveMax value=\"2.450000\" />");
            sb.AppendLine("\t\t<fTractionCurveMin value=\"2.200000\" />");
            sb.AppendLine("\t\t<fTractionCurveLateral value=\"22.500000\" />");
            sb.AppendLine("\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            sb.AppendLine("\t\t<fLowSpeedTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("\t\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t\t<fTractionBiasFront value=\"0.485000\" />");
            sb.AppendLine("\t\t<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("\t\t<fSuspensionForce value=\"2.100000\" />");
            sb.AppendLine("\t\t<fSuspensionCompDamp value=\"1.400000\" />");
            sb.AppendLine("\t\t<fSuspensionReboundDamp value=\"2.200000\" />");
            sb.AppendLine("\t\t<fSuspensionUpperLimit value=\"0.090000\" />");
            sb.AppendLine("\t\t<fSuspensionLowerLimit value=\"-0.120000\" />");
            sb.AppendLine("\t\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t\t<fSuspensionBiasFront value=\"0.470000\" />");
            sb.AppendLine("\t\t<fAntiRollBarForce value=\"1.100000\" /> ");
            sb.AppendLine("\t\t<fAntiRollBarBiasFront value=\"0.550000\" />");
            sb.AppendLine("\t\t<fRollCentreHeightFront value=\"0.360000\" />");
            sb.AppendLine("\t\t<fRollCentreHeightRear value=\"0.360000\" />");
            sb.AppendLine("\t\t<fCollisionDamageMult value=\"1.000000\" />");
            sb.AppendLine("\t\t<fWeaponDamageMult value=\"1.000000\" />");
            sb.AppendLine("\t\t<fDeformationDamageMult value=\"0.800000\" />");
            sb.AppendLine("\t\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t\t<fPetrolTankVolume value=\"65.000000\" />");
            sb.AppendLine("\t\t<fOilVolume value=\"5.000000\" />");
            sb.AppendLine("\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t\t<nMonetaryValue value=\"25000\" />");
            // The flag strings are emitted verbatim. Here strHandlingFlags and strDamageFlags are
            // "0", while the other generators use non-zero strings.
            sb.AppendLine("\t\t<strModelFlags>440010</strModelFlags>");
            sb.AppendLine("\t\t<strHandlingFlags>0</strHandlingFlags>");
            sb.AppendLine("\t\t<strDamageFlags>0</strDamageFlags>");
            sb.AppendLine("\t\t<AIHandling>AVERAGE</AIHandling>");
            // SubHandlingData ends up with three Items: the car block and two NULL placeholders.
            sb.AppendLine("\t\t<SubHandlingData>");
            // The car block carries three fixed back-end pop-up values and nothing else.
            sb.AppendLine("\t\t<Item type=\"CCarHandlingData\">");
            sb.AppendLine("\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            sb.AppendLine("\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            sb.AppendLine("\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t</SubHandlingData>");
            // The CHandlingData Item closes immediately after SubHandlingData, with no trailing
            // fields.
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");
            // Returns the assembled string; the caller handles writing it out.
            return sb.ToString();
        }
    }
}
