/*
 * Emits a full handling-data XML document as one string, built from hard-coded literal settings
 * and three NULL SubHandlingData slots. Only the handlingName text comes from the caller.
 * GenerateHandlingBurrito appends each line to a local StringBuilder in document order and returns
 * its contents. Nothing is shared or stored between calls, so a name always maps to the same text.
 * Where and how the result is saved is decided by the caller.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingBurrito
    {
        /// <summary>
        /// DlcName is placed between the handlingName tags as given. "mini" gives
        /// &lt;handlingName&gt;mini&lt;/handlingName&gt;, a null name gives an empty element, and
        /// characters such as &lt; or &amp; are not escaped.
        /// </summary>
        public static string GenerateHandlingBurrito(string DlcName)
        {
            StringBuilder StringBurrito = new StringBuilder();
            // The declaration must stay first in the string, as XML allows nothing before it. Its
            // utf-8 label holds only if the caller saves the text with that encoding.
            StringBurrito.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            StringBurrito.AppendLine("<CHandlingDataMgr>");
            StringBurrito.AppendLine("\t<HandlingData>");
            StringBurrito.AppendLine("\t<Item type=\"CHandlingData\">");
            StringBurrito.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // These settings are indented two tabs, one deeper than handlingName. The indent is
            // whitespace only, so every setting is still a direct child of the CHandlingData Item.
            // The values are literal six-decimal strings, which keeps the output independent of
            // culture.
            StringBurrito.AppendLine("\t\t<fMass value=\"2500.000000\" />");
            StringBurrito.AppendLine("\t\t<fInitialDragCoeff value=\"6.000000\" />");
            StringBurrito.AppendLine("\t\t<fPercentSubmerged value=\"80.000000\" />");
            StringBurrito.AppendLine("\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            // Vector settings use x, y and z attributes in place of a single value attribute.
            StringBurrito.AppendLine("\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.300000\" z=\"1.600000\" />");
            StringBurrito.AppendLine("\t\t<fDriveBiasFront value=\"0.000000\" />");
            StringBurrito.AppendLine("\t\t<nInitialDriveGears value=\"5\" />");
            StringBurrito.AppendLine("\t\t<fInitialDriveForce value=\"0.160000\" />");
            StringBurrito.AppendLine("\t\t<fDriveInertia value=\"1.200000\" />");
            StringBurrito.AppendLine("\t\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            StringBurrito.AppendLine("\t\t<fClutchChangeRateScaleDownShift value=\"1.400000\" />");
            StringBurrito.AppendLine("\t\t<fInitialDriveMaxFlatVel value=\"130.000000\" />");
            StringBurrito.AppendLine("\t\t<fBrakeForce value=\"0.600000\" />");
            StringBurrito.AppendLine("\t\t<fBrakeBiasFront value=\"0.640000\" />");
            StringBurrito.AppendLine("\t\t<fHandBrakeForce value=\"0.500000\" />");
            StringBurrito.AppendLine("\t\t<fSteeringLock value=\"35.000000\" />");
            StringBurrito.AppendLine("\t\t<fTractionCurveMax value=\"1.950000\" />");
            StringBurrito.AppendLine("\t\t<fTractionCurveMin value=\"1.700000\" />");
            StringBurrito.AppendLine("\t\t<fTractionCurveLateral value=\"22.000000\" />");
            StringBurrito.AppendLine("\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            StringBurrito.AppendLine("\t\t<fLowSpeedTractionLossMult value=\"0.800000\" />");
            StringBurrito.AppendLine("\t\t<fCamberStiffnesss value=\"0.000000\" />");
            StringBurrito.AppendLine("\t\t<fTractionBiasFront value=\"0.490000\" />");
            StringBurrito.AppendLine("\t\t<fTractionLossMult value=\"1.000000\" />");
            StringBurrito.AppendLine("\t\t<fSuspensionForce value=\"1.200000\" />");
            StringBurrito.AppendLine("\t\t<fSuspensionCompDamp value=\"0.700000\" />");
            StringBurrito.AppendLine("\t\t<fSuspensionReboundDamp value=\"1.200000\" />");
            StringBurrito.AppendLine("\t\t<fSuspensionUpperLimit value=\"0.100000\" />");
            StringBurrito.AppendLine("\t\t<fSuspensionLowerLimit value=\"-0.140000\" />");
            StringBurrito.AppendLine("\t\t<fSuspensionRaise value=\"0.000000\" />");
            StringBurrito.AppendLine("\t\t<fSuspensionBiasFront value=\"0.500000\" />");
            StringBurrito.AppendLine("\t\t<fAntiRollBarForce value=\"0.500000\" />");
            StringBurrito.AppendLine("\t\t<fAntiRollBarBiasFront value=\"0.540000\" />");
            StringBurrito.AppendLine("\t\t<fRollCentreHeightFront value=\"0.500000\" />");
            StringBurrito.AppendLine("\t\t<fRollCentreHeightRear value=\"0.500000\" />");
            StringBurrito.AppendLine("\t\t<fCollisionDamageMult value=\"1.000000\" />");
            StringBurrito.AppendLine("\t\t<fWeaponDamageMult value=\"1.000000\" />");
            StringBurrito.AppendLine("\t\t<fDeformationDamageMult value=\"0.800000\" />");
            StringBurrito.AppendLine("\t\t<fEngineDamageMult value=\"1.500000\" />");
            StringBurrito.AppendLine("\t\t<fPetrolTankVolume value=\"60.000000\" />");
            StringBurrito.AppendLine("\t\t<fOilVolume value=\"5.000000\" />");
            StringBurrito.AppendLine("\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            StringBurrito.AppendLine("\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            StringBurrito.AppendLine("\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            StringBurrito.AppendLine("\t\t<nMonetaryValue value=\"22000\" />");
            // Flag values are element text, copied verbatim from these string literals and never
            // parsed here.
            StringBurrito.AppendLine("\t\t<strModelFlags>444018</strModelFlags>");
            StringBurrito.AppendLine("\t\t<strHandlingFlags>0</strHandlingFlags>");
            StringBurrito.AppendLine("\t\t<strDamageFlags>0</strDamageFlags>");
            StringBurrito.AppendLine("\t\t<AIHandling>TRUCK</AIHandling>");
            // All three SubHandlingData slots are NULL placeholders, so no type-specific settings
            // block is written.
            StringBurrito.AppendLine("\t\t<SubHandlingData>");
            StringBurrito.AppendLine("\t\t\t<Item type=\"NULL\" />");
            StringBurrito.AppendLine("\t\t\t<Item type=\"NULL\" />");
            StringBurrito.AppendLine("\t\t\t<Item type=\"NULL\" />");
            StringBurrito.AppendLine("\t\t</SubHandlingData>");
            // This closes the CHandlingData Item. It has to come after SubHandlingData's close and
            // before HandlingData's close; the indentation does not decide the nesting.
            StringBurrito.AppendLine("\t</Item>");
            StringBurrito.AppendLine("\t</HandlingData>");
            StringBurrito.AppendLine("</CHandlingDataMgr>");
            return StringBurrito.ToString();
        }
    }
}
