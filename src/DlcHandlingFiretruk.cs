/*
 * Builds a complete handling XML document for one vehicle and returns it as a string. Every value
 * is a fixed literal except the handling name, which comes from the only argument. The method
 * appends one line at a time, in document order, to a local StringBuilder and returns its text,
 * leaving saving and encoding to the caller. After the main CHandlingData fields, a weapon
 * sub-handling block names a water cannon and is followed by two NULL items. Nothing survives
 * between calls, so the same name always yields the same text.
 */
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingFiretruk
    {
        /// <summary>
        /// DlcName is inserted exactly as given, with no XML escaping, so a name containing &lt; or
        /// &amp; produces text an XML parser will reject. A null name concatenates as an empty
        /// string, which gives an empty handlingName element rather than an exception.
        /// </summary>
        public static string GenerateHandlingFiretruk(string DlcName)
        {
            // AppendLine ends every line with Environment.NewLine, so on Windows the result uses
            // CRLF line breaks. Every number below is a string literal, so the current culture's
            // decimal separator cannot change the output. A value replaced by a formatted double
            // would need invariant-culture formatting to keep the dot.
            StringBuilder handlingXml = new StringBuilder();
            // The declaration names utf-8, but the method only returns a .NET string. The
            // declaration holds only if whoever writes the text to disk encodes it as UTF-8.
            handlingXml.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            handlingXml.AppendLine("<CHandlingDataMgr>");
            handlingXml.AppendLine("\t<HandlingData>");
            handlingXml.AppendLine("\t<Item type=\"CHandlingData\">");
            // This is the only variable line. An input of MYTRUCK becomes a tab followed by
            // <handlingName>MYTRUCK</handlingName>.
            handlingXml.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            handlingXml.AppendLine("\t<fMass value=\"7500.000000\" />");
            handlingXml.AppendLine("\t<fInitialDragCoeff value=\"5.000000\" />");
            handlingXml.AppendLine("\t<fPercentSubmerged value=\"80.000000\" />");
            handlingXml.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.100000\" z=\"-0.250000\" />");
            handlingXml.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.800000\" />");
            handlingXml.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
            handlingXml.AppendLine("\t<nInitialDriveGears value=\"5\" />");
            handlingXml.AppendLine("\t<fInitialDriveForce value=\"0.160000\" />");
            handlingXml.AppendLine("\t<fDriveInertia value=\"0.600000\" />");
            handlingXml.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            handlingXml.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            handlingXml.AppendLine("\t<fInitialDriveMaxFlatVel value=\"130.000000\" />");
            handlingXml.AppendLine("\t<fBrakeForce value=\"0.500000\" />");
            handlingXml.AppendLine("\t<fBrakeBiasFront value=\"0.500000\" />");
            handlingXml.AppendLine("\t<fHandBrakeForce value=\"0.200000\" />");
            handlingXml.AppendLine("\t<fSteeringLock value=\"37.000000\" />");
            handlingXml.AppendLine("\t<fTractionCurveMax value=\"1.700000\" />");
            handlingXml.AppendLine("\t<fTractionCurveMin value=\"1.450000\" />");
            handlingXml.AppendLine("\t<fTractionCurveLateral value=\"15.000000\" />");
            handlingXml.AppendLine("\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            handlingXml.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            handlingXml.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            handlingXml.AppendLine("\t<fTractionBiasFront value=\"0.490000\" />");
            handlingXml.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
            handlingXml.AppendLine("\t<fSuspensionForce value=\"3.000000\" />");
            handlingXml.AppendLine("\t<fSuspensionCompDamp value=\"1.600000\" />");
            handlingXml.AppendLine("\t<fSuspensionReboundDamp value=\"2.900000\" />");
            handlingXml.AppendLine("\t<fSuspensionUpperLimit value=\"0.120000\" />");
            handlingXml.AppendLine("\t<fSuspensionLowerLimit value=\"-0.250000\" />");
            handlingXml.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            handlingXml.AppendLine("\t<fSuspensionBiasFront value=\"0.510000\" />");
            handlingXml.AppendLine("\t<fAntiRollBarForce value=\"0.100000\" />");
            handlingXml.AppendLine("\t<fAntiRollBarBiasFront value=\"0.600000\" />");
            handlingXml.AppendLine("\t<fRollCentreHeightFront value=\"0.550000\" />");
            handlingXml.AppendLine("\t<fRollCentreHeightRear value=\"0.550000\" />");
            handlingXml.AppendLine("\t<fCollisionDamageMult value=\"1.000000\" />");
            handlingXml.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
            handlingXml.AppendLine("\t<fDeformationDamageMult value=\"0.600000\" />");
            handlingXml.AppendLine("\t<fEngineDamageMult value=\"1.200000\" />");
            handlingXml.AppendLine("\t<fPetrolTankVolume value=\"65.000000\" />");
            handlingXml.AppendLine("\t<fOilVolume value=\"5.000000\" />");
            handlingXml.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            handlingXml.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            handlingXml.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            handlingXml.AppendLine("\t<nMonetaryValue value=\"40000\" />");
            // The three flag fields are written as element text rather than as a value attribute
            // like the numeric fields above. Their digits are copied as typed.
            handlingXml.AppendLine("\t<strModelFlags>48</strModelFlags>");
            handlingXml.AppendLine("\t<strHandlingFlags>0</strHandlingFlags>");
            handlingXml.AppendLine("\t<strDamageFlags>0</strDamageFlags>");
            handlingXml.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            // The sub-handling block holds three Item entries in a fixed order: the weapon item
            // first, then two items of type NULL.
            handlingXml.AppendLine("\t<SubHandlingData>");
            handlingXml.AppendLine("\t\t<Item type=\"CVehicleWeaponHandlingData\">");
            // uWeaponHash has three entries, and only the first names a weapon. The other two are
            // written as empty self-closing Item elements.
            handlingXml.AppendLine("\t\t\t<uWeaponHash>");
            handlingXml.AppendLine("\t\t\t\t<Item>VEHICLE_WEAPON_WATER_CANNON</Item>");
            handlingXml.AppendLine("\t\t\t\t<Item />");
            handlingXml.AppendLine("\t\t\t\t<Item />");
            handlingXml.AppendLine("\t\t\t</uWeaponHash>");
            // Array contents are bare numbers, one per line, between the opening and closing tags.
            // The content attribute marks them as int or float values.
            handlingXml.AppendLine("\t\t\t<WeaponSeats content=\"int_array\">");
            handlingXml.AppendLine("\t\t\t\t0");
            handlingXml.AppendLine("\t\t\t\t0");
            handlingXml.AppendLine("\t\t\t\t0");
            handlingXml.AppendLine("\t\t\t</WeaponSeats>");
            // Each float_array here holds two values, and in every one the second value is
            // 0.000000; for example, fTurretSpeed is 3.000000 and then 0.000000.
            handlingXml.AppendLine("\t\t\t<fTurretSpeed content=\"float_array\" > ");
            handlingXml.AppendLine("\t\t\t\t3.000000");
            handlingXml.AppendLine("\t\t\t\t0.000000");
            handlingXml.AppendLine("\t\t\t</fTurretSpeed>");
            handlingXml.AppendLine("\t\t\t<fTurretPitchMin content=\"float_array\" > ");
            handlingXml.AppendLine("\t\t\t\t-0.400000");
            handlingXml.AppendLine("\t\t\t\t0.000000");
            handlingXml.AppendLine("\t\t\t</fTurretPitchMin>");
            handlingXml.AppendLine("\t\t\t<fTurretPitchMax content=\"float_array\" > ");
            handlingXml.AppendLine("\t\t\t\t0.707000");
            handlingXml.AppendLine("\t\t\t\t0.000000");
            handlingXml.AppendLine("\t\t\t</fTurretPitchMax>");
            handlingXml.AppendLine("\t\t\t<fTurretCamPitchMin content=\"float_array\" > ");
            handlingXml.AppendLine("\t\t\t\t-0.500000");
            handlingXml.AppendLine("\t\t\t\t0.000000");
            handlingXml.AppendLine("\t\t\t</fTurretCamPitchMin>");
            handlingXml.AppendLine("\t\t\t<fTurretCamPitchMax content=\"float_array\" > ");
            handlingXml.AppendLine("\t\t\t\t0.000000");
            handlingXml.AppendLine("\t\t\t\t0.000000");
            handlingXml.AppendLine("\t\t\t</fTurretCamPitchMax>");
            handlingXml.AppendLine("\t\t\t<fBulletVelocityForGravity content=\"float_array\" > ");
            handlingXml.AppendLine("\t\t\t\t25.000000");
            handlingXml.AppendLine("\t\t\t\t0.000000");
            handlingXml.AppendLine("\t\t\t</fBulletVelocityForGravity>");
            handlingXml.AppendLine("\t\t\t<fTurretPitchForwardMin content=\"float_array\" > ");
            handlingXml.AppendLine("\t\t\t\t-0.080000");
            handlingXml.AppendLine("\t\t\t\t0.000000");
            handlingXml.AppendLine("\t\t\t</fTurretPitchForwardMin>");
            handlingXml.AppendLine("\t\t\t<fUvAnimationMult value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t\t<fMiscGadgetVar value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t\t<fWheelImpactOffset value=\"0.000000\" />");
            // Closing tags run in reverse order of opening: the weapon item, then the two NULL
            // items, then SubHandlingData, the outer Item, HandlingData and the root. Dropping or
            // reordering any of them leaves the XML unbalanced.
            handlingXml.AppendLine("\t\t</Item>");
            handlingXml.AppendLine("\t\t<Item type=\"NULL\" />");
            handlingXml.AppendLine("\t\t<Item type=\"NULL\" />");
            handlingXml.AppendLine("\t</SubHandlingData>");
            handlingXml.AppendLine("\t</Item>");
            handlingXml.AppendLine("\t</HandlingData>");
            handlingXml.AppendLine("</CHandlingDataMgr>");

            // The returned string ends with a line break, because the final AppendLine adds one
            // after the root closing tag.
            return handlingXml.ToString();
        }

    }

}
