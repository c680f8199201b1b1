/*
 * Produces a complete handling XML document as one string for a vehicle with a weapon turret
 * sub-block. The only input is the name written into handlingName. GenerateHandlingRhino appends
 * each line in order to a local StringBuilder and returns the text, so no state survives between
 * calls and the same name always yields identical output. The nesting runs from the
 * CHandlingDataMgr root to HandlingData and then one CHandlingData Item. That Item holds the
 * scalar fields, a SubHandlingData list made of a weapon-handling Item and two NULL Items, and one
 * trailing multiplier before the closing tags.
 */
using CodeWalker.GameFiles;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Has no fields, so the method can be called directly without any setup or order of calls.
    /// </summary>
    public static class DlcHandlingRhino
    {
        /// <summary>
        /// DlcName is concatenated verbatim and never escaped, so callers must pass text that is
        /// already valid inside an XML element. A null name becomes an empty string in C#
        /// concatenation and yields an empty handlingName element.
        /// </summary>
        public static string GenerateHandlingRhino(string DlcName)
        {
            // Each AppendLine adds Environment.NewLine, so every emitted line, including the
            // closing root tag, ends with a line break.
            StringBuilder sb = new StringBuilder();
            // The XML declaration is only allowed at the very start of a document, so this line
            // must stay the first thing appended.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("\t<HandlingData>");
            // Leading tabs are cosmetic: this Item sits at the same depth as HandlingData, and
            // parsers ignore whitespace between elements, so only tag order defines the nesting.
            sb.AppendLine("\t<Item type=\"CHandlingData\">");
            // With DlcName "rhino2" this emits a tab followed by
            // <handlingName>rhino2</handlingName>. It is the only line whose content depends on
            // the argument.
            sb.AppendLine("\t<handlingName>"+ DlcName + "</handlingName>");
            // The scalar fields from here down to AIHandling are fixed literal attribute text.
            // Nothing here parses or range-checks them, so changing a value means editing the
            // string itself.
            sb.AppendLine("\t<fMass value=\"60000.000000\" />");
            sb.AppendLine("\t<fInitialDragCoeff value=\"16.000000\" />");
            sb.AppendLine("\t<fPercentSubmerged value=\"200.000000\" />");
            sb.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"-0.300000\" />");
            sb.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("\t<fDriveBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t<nInitialDriveGears value=\"1\" />");
            sb.AppendLine("\t<fInitialDriveForce value=\"0.110000\" />");
            sb.AppendLine("\t<fDriveInertia value=\"1.700000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine("\t<fInitialDriveMaxFlatVel value=\"55.000000\" />");
            sb.AppendLine("\t<fBrakeForce value=\"0.200000\" />");
            sb.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("\t<fHandBrakeForce value=\"0.200000\" />");
            sb.AppendLine("\t<fSteeringLock value=\"40.000000\" />");
            sb.AppendLine("\t<fTractionCurveMax value=\"2.500000\" />");
            sb.AppendLine("\t<fTractionCurveMin value=\"2.400000\" />");
            sb.AppendLine("\t<fTractionCurveLateral value=\"35.500000\" />");
            sb.AppendLine("\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            sb.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t<fTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionForce value=\"2.000000\" />");
            sb.AppendLine("\t<fSuspensionCompDamp value=\"1.320000\" />");
            sb.AppendLine("\t<fSuspensionReboundDamp value=\"2.6500000\" />");
            sb.AppendLine("\t<fSuspensionUpperLimit value=\"0.300000\" />");
            sb.AppendLine("\t<fSuspensionLowerLimit value=\"-0.180000\" />");
            sb.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionBiasFront value=\"0.470000\" />");
            sb.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightFront value=\"0.300000\" />");
            sb.AppendLine("\t<fRollCentreHeightRear value=\"0.300000\" />");
            sb.AppendLine("\t<fCollisionDamageMult value=\"0.005000\" />");
            sb.AppendLine("\t<fWeaponDamageMult value=\"0.030000\" />");
            sb.AppendLine("\t<fDeformationDamageMult value=\"0.100000\" />");
            sb.AppendLine("\t<fEngineDamageMult value=\"0.010000\" />");
            sb.AppendLine("\t<fPetrolTankVolume value=\"100.000000\" />");
            sb.AppendLine("\t<fOilVolume value=\"8.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistX value=\"0.250000\" />");
            sb.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistZ value=\"0.500000\" />");
            sb.AppendLine("\t<nMonetaryValue value=\"40000\" />");
            // The three flag fields are written as element text rather than value attributes and
            // are copied exactly as given, with no numeric conversion in this code.
            sb.AppendLine("\t<strModelFlags>43004808</strModelFlags>");
            sb.AppendLine("\t<strHandlingFlags>C201081</strHandlingFlags>");
            sb.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            // SubHandlingData receives three Item children: the weapon block and two NULL
            // placeholders. Every generator in this namespace emits three Items here.
            sb.AppendLine("\t<SubHandlingData>");
            sb.AppendLine("\t<Item type=\"CVehicleWeaponHandlingData\">");
            // uWeaponHash has three slots: the first is named and the other two are empty Items.
            sb.AppendLine("\t\t<uWeaponHash>");
            sb.AppendLine("\t\t\t<Item>VEHICLE_WEAPON_TANK</Item>");
            sb.AppendLine("\t\t\t<Item />");
            sb.AppendLine("\t\t\t<Item />");
            sb.AppendLine("\t\t</uWeaponHash>");
            // An int_array carries its values as whitespace-separated text, one per line here. Its
            // three entries equal the number of uWeaponHash slots.
            sb.AppendLine("\t\t<WeaponSeats content=\"int_array\">");
            sb.AppendLine("\t\t\t0");
            sb.AppendLine("\t\t\t0");
            sb.AppendLine("\t\t\t0");
            sb.AppendLine("\t\t</WeaponSeats>");
            // This array and the turret arrays after it, through fTurretPitchForwardMin, each
            // carry two float entries, the second always 0.000000.
            sb.AppendLine("\t\t<fTurretSpeed content=\"float_array\">");
            sb.AppendLine("\t\t\t5.000000");
            sb.AppendLine("\t\t\t0.000000");
            sb.AppendLine("\t\t</fTurretSpeed>");
            // The space before > and the one after it are plain whitespace and leave the element
            // well-formed.
            sb.AppendLine("\t\t<fTurretPitchMin content=\"float_array\" > ");
            sb.AppendLine("\t\t\t-0.050000");
            sb.AppendLine("\t\t\t0.000000");
            sb.AppendLine("\t\t</fTurretPitchMin>");
            sb.AppendLine("\t\t<fTurretPitchMax content=\"float_array\">");
            sb.AppendLine("\t\t\t0.707000");
            sb.AppendLine("\t\t\t0.000000");
            sb.AppendLine("\t\t</fTurretPitchMax>");
            sb.AppendLine("\t\t<fTurretCamPitchMin content=\"float_array\">");
            sb.AppendLine("\t\t\t-0.707000");
            sb.AppendLine("\t\t\t0.000000");
            sb.AppendLine("\t\t</fTurretCamPitchMin>");
            sb.AppendLine("\t\t<fTurretCamPitchMax content=\"float_array\" >");
            sb.AppendLine("\t\t\t0.000000");
            sb.AppendLine("\t\t\t0.000000");
            sb.AppendLine("\t\t</fTurretCamPitchMax>");
            sb.AppendLine("\t\t<fBulletVelocityForGravity content=\"float_array\">");
            sb.AppendLine("\t\t\t0.000000");
            sb.AppendLine("\t\t\t0.000000");
            sb.AppendLine("\t\t</fBulletVelocityForGravity>");
            sb.AppendLine("\t\t<fTurretPitchForwardMin content=\"float_array\">");
            sb.AppendLine("\t\t\t-0.160000");
            sb.AppendLine("\t\t\t0.000000");
            sb.AppendLine("\t\t</fTurretPitchForwardMin>");
            sb.AppendLine("\t\t<fUvAnimationMult value=\"0.660000\" />");
            sb.AppendLine("\t\t<fMiscGadgetVar value=\"1.500000\" />");
            sb.AppendLine("\t\t<fWheelImpactOffset value=\"0.080000\" />");
            sb.AppendLine("\t</Item>");
            // These two NULL Items fill the remaining slots, bringing SubHandlingData to three
            // entries.
            sb.AppendLine("\t<Item type=\"NULL\" />");
            sb.AppendLine("\t<Item type=\"NULL\" />");
            sb.AppendLine("\t</SubHandlingData>");
            // This multiplier comes after SubHandlingData but still inside the CHandlingData Item.
            // The other generators in this namespace close the Item directly after
            // SubHandlingData.
            sb.AppendLine("\t<fWeaponDamageScaledToVehHealthMult value=\"0.340000\" />");
            // The closing tags must mirror the opening order (Item, HandlingData, root); dropping
            // or reordering one makes the document malformed.
            sb.AppendLine("\t</Item>");
            sb.AppendLine("\t</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");
            // Only text is returned. The encoding named in the declaration takes effect only when
            // the caller writes the string out.
            return sb.ToString();
        }
    }
}
