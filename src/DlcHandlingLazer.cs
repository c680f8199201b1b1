/*
 * Builds a complete handling XML document in memory and returns it as one string. The document has
 * a single CHandlingData item whose SubHandlingData holds a flying block, a weapon block and a
 * NULL item. The only input is the name written into handlingName. Every other element and value
 * is fixed text, so two calls with the same name return identical output. The method keeps no
 * state, so calls can come in any number and in any order.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingLazer
    {
        /// <summary>
        /// DlcName is inserted verbatim with no XML escaping, so a name containing &lt; or &amp;
        /// gives text an XML parser will reject, and callers must pass a plain name. A null name
        /// interpolates as an empty string, which gives an empty handlingName element rather than
        /// an exception.
        /// </summary>
        public static string GenerateHandlingLazer(string DlcName)
        {
            // Each call gets its own builder, so no text carries over between calls. AppendLine
            // ends every line with Environment.NewLine, so the line endings follow the platform
            // the program runs on.
            var sb = new StringBuilder();

            // Every line is an interpolated string, and all but handlingName have no placeholder.
            // Any literal brace added to this text must be doubled as {{ or }}, or it will not
            // compile. Leading tabs only indent the output: the XML structure comes from tag order
            // alone.
            sb.AppendLine($"<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine($"<CHandlingDataMgr>");
            sb.AppendLine($"\t<HandlingData>");
            sb.AppendLine($"\t<Item type=\"CHandlingData\">");
            // This is the only varying value: for DlcName "mydlc" this line becomes two tabs
            // followed by <handlingName>mydlc</handlingName>.
            sb.AppendLine($"\t\t<handlingName>{DlcName}</handlingName>");
            // Numbers are literal text with six decimals, not formatted doubles, so the output
            // never depends on the current culture's decimal separator.
            sb.AppendLine($"\t\t<fMass value=\"8000.000000\"  />");
            sb.AppendLine($"\t\t<fInitialDragCoeff value=\"2.000000\"  />");
            sb.AppendLine($"\t\t<fPercentSubmerged value=\"75.000000\"  />");
            sb.AppendLine($"\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\"  />");
            sb.AppendLine($"\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\"  />");
            sb.AppendLine($"\t\t<fDriveBiasFront value=\"1.000000\"  />");
            sb.AppendLine($"\t\t<nInitialDriveGears value=\"1\"  />");
            sb.AppendLine($"\t\t<fInitialDriveForce value=\"0.001000\"  />");
            sb.AppendLine($"\t\t<fDriveInertia value=\"1.000000\"  />");
            sb.AppendLine($"\t\t<fClutchChangeRateScaleUpShift value=\"1.300000\"  />");
            sb.AppendLine($"\t\t<fClutchChangeRateScaleDownShift value=\"1.300000\"  />");
            sb.AppendLine($"\t\t<fInitialDriveMaxFlatVel value=\"328.600000\"  />");
            sb.AppendLine($"\t\t<fBrakeForce value=\"0.050000\"  />");
            sb.AppendLine($"\t\t<fBrakeBiasFront value=\"0.600000\"  />");
            sb.AppendLine($"\t\t<fHandBrakeForce value=\"0.700000\"  />");
            sb.AppendLine($"\t\t<fSteeringLock value=\"30.000000\"  />");
            sb.AppendLine($"\t\t<fTractionCurveMax value=\"2.150000\"  />");
            sb.AppendLine($"\t\t<fTractionCurveMin value=\"1.800000\"  />");
            sb.AppendLine($"\t\t<fTractionCurveLateral value=\"12.000000\"  />");
            sb.AppendLine($"\t\t<fTractionSpringDeltaMax value=\"0.100000\"  />");
            sb.AppendLine($"\t\t<fLowSpeedTractionLossMult value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<fCamberStiffnesss value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<fTractionBiasFront value=\"0.500000\"  />");
            sb.AppendLine($"\t\t<fTractionLossMult value=\"1.000000\"  />");
            sb.AppendLine($"\t\t<fSuspensionForce value=\"6.500000\"  />");
            sb.AppendLine($"\t\t<fSuspensionCompDamp value=\"6.800000\"  />");
            sb.AppendLine($"\t\t<fSuspensionReboundDamp value=\"6.800000\"  />");
            // The upper and lower suspension limits are symmetric here, 0.06 and -0.06, which
            // gives a span of 0.12 between them.
            sb.AppendLine($"\t\t<fSuspensionUpperLimit value=\"0.060000\"  />");
            sb.AppendLine($"\t\t<fSuspensionLowerLimit value=\"-0.060000\"  />");
            sb.AppendLine($"\t\t<fSuspensionRaise value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<fSuspensionBiasFront value=\"0.600000\"  />");
            sb.AppendLine($"\t\t<fAntiRollBarForce value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<fAntiRollBarBiasFront value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<fRollCentreHeightFront value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<fRollCentreHeightRear value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<fCollisionDamageMult value=\"1.500000\"  />");
            sb.AppendLine($"\t\t<fWeaponDamageMult value=\"0.500000\"  />");
            sb.AppendLine($"\t\t<fDeformationDamageMult value=\"4.000000\"  />");
            sb.AppendLine($"\t\t<fEngineDamageMult value=\"1.500000\"  />");
            sb.AppendLine($"\t\t<fPetrolTankVolume value=\"65.000000\"  />");
            sb.AppendLine($"\t\t<fOilVolume value=\"5.000000\"  />");
            sb.AppendLine($"\t\t<fSeatOffsetDistX value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<fSeatOffsetDistY value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<fSeatOffsetDistZ value=\"0.000000\"  />");
            sb.AppendLine($"\t\t<nMonetaryValue value=\"45000\"  />");
            // The three flag fields are copied as fixed text. Nothing in this code builds, parses
            // or checks them.
            sb.AppendLine($"\t\t<strModelFlags>1000000</strModelFlags>");
            sb.AppendLine($"\t\t<strHandlingFlags>400100</strHandlingFlags>");
            sb.AppendLine($"\t\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine($"\t\t<AIHandling>AVERAGE</AIHandling>");
            // SubHandlingData receives exactly three Item entries in this order: the flying block,
            // the weapon block, then an item of type NULL.
            sb.AppendLine($"\t\t<SubHandlingData>");
            sb.AppendLine($"\t\t<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine($"\t\t\t<fThrust value=\"2.000000\"  />");
            sb.AppendLine($"\t\t\t<fThrustFallOff value=\"0.000120\"  />");
            sb.AppendLine($"\t\t\t<fThrustVectoring value=\"0.000000\"  />");
            sb.AppendLine($"\t\t\t<fYawMult value=\"-0.001000\"  />");
            sb.AppendLine($"\t\t\t<fYawStabilise value=\"0.002000\"  />");
            sb.AppendLine($"\t\t\t<fSideSlipMult value=\"0.050000\"  />");
            sb.AppendLine($"\t\t\t<fRollMult value=\"0.009000\"  />");
            // The value is written as -0.000000, which parses numerically equal to zero. fYawMult
            // above is kept negative as written.
            sb.AppendLine($"\t\t\t<fRollStabilise value=\"-0.000000\"  />");
            sb.AppendLine($"\t\t\t<fPitchMult value=\"0.002000\"  />");
            sb.AppendLine($"\t\t\t<fPitchStabilise value=\"0.001000\"  />");
            sb.AppendLine($"\t\t\t<fFormLiftMult value=\"0.000150\"  />");
            sb.AppendLine($"\t\t\t<fAttackLiftMult value=\"0.018000\"  />");
            sb.AppendLine($"\t\t\t<fAttackDiveMult value=\"0.025000\"  />");
            sb.AppendLine($"\t\t\t<fGearDownDragV value=\"0.100000\"  />");
            sb.AppendLine($"\t\t\t<fGearDownLiftMult value=\"0.600000\"  />");
            sb.AppendLine($"\t\t\t<fWindMult value=\"0.120000\"  />");
            sb.AppendLine($"\t\t\t<fMoveRes value=\"0.010000\"  />");
            sb.AppendLine($"\t\t\t<vecTurnRes x=\"0.050000\" y=\"0.500000\" z=\"0.400000\"  />");
            sb.AppendLine($"\t\t\t<vecSpeedRes x=\"0.020000\" y=\"0.250000\" z=\"0.015000\"  />");
            sb.AppendLine($"\t\t\t<fGearDoorFrontOpen value=\"90.000000\"  />");
            sb.AppendLine($"\t\t\t<fGearDoorRearOpen value=\"111.730003\"  />");
            sb.AppendLine($"\t\t\t<fGearDoorRearOpen2 value=\"111.730003\"  />");
            sb.AppendLine($"\t\t\t<fGearDoorRearMOpen value=\"111.730003\"  />");
            sb.AppendLine($"\t\t\t<fTurublenceMagnitudeMax value=\"10.000000\"  />");
            sb.AppendLine($"\t\t\t<fTurublenceForceMulti value=\"0.000500\"  />");
            sb.AppendLine($"\t\t\t<fTurublenceRollTorqueMulti value=\"0.035000\"  />");
            sb.AppendLine($"\t\t\t<fTurublencePitchTorqueMulti value=\"0.000000\"  />");
            sb.AppendLine($"\t\t\t<fBodyDamageControlEffectMult value=\"0.100000\"  />");
            sb.AppendLine($"\t\t\t<fInputSensitivityForDifficulty value=\"3.000000\"  />");
            sb.AppendLine($"\t\t\t<fOnGroundYawBoostSpeedPeak value=\"3.000000\"  />");
            sb.AppendLine($"\t\t\t<fOnGroundYawBoostSpeedCap value=\"6.000000\"  />");
            sb.AppendLine($"\t\t\t<fEngineOffGlideMulti value=\"0.100000\"  />");
            sb.AppendLine($"\t\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine($"\t\t\t</Item>");
            // In the weapon block, uWeaponHash lists three entries, and WeaponSeats below holds
            // three integers, the same count. Each float array after that holds two values.
            sb.AppendLine($"\t\t\t<Item type=\"CVehicleWeaponHandlingData\">");
            sb.AppendLine($"\t\t\t\t<uWeaponHash>");
            sb.AppendLine($"\t\t\t\t\t<Item>VEHICLE_WEAPON_PLAYER_LAZER</Item>");
            sb.AppendLine($"\t\t\t\t\t<Item>VEHICLE_WEAPON_PLANE_ROCKET</Item>");
            // This empty self-closing Item keeps the uWeaponHash list at three entries without
            // naming a weapon.
            sb.AppendLine($"\t\t\t\t\t<Item  />");
            sb.AppendLine($"\t\t\t\t\t</uWeaponHash>");
            // An int_array's values are the text lines between its tags, one number per line here.
            sb.AppendLine($"\t\t\t\t\t<WeaponSeats content=\"int_array\">");
            sb.AppendLine($"\t\t\t\t\t\t0");
            sb.AppendLine($"\t\t\t\t\t\t0");
            sb.AppendLine($"\t\t\t\t\t\t0");
            sb.AppendLine($"\t\t\t\t\t</WeaponSeats>");
            sb.AppendLine($"\t\t\t\t\t<fTurretSpeed content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t</fTurretSpeed>");
            sb.AppendLine($"\t\t\t\t\t<fTurretPitchMin content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t</fTurretPitchMin>");
            sb.AppendLine($"\t\t\t\t\t<fTurretPitchMax content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t\t\t.000000");
            sb.AppendLine($"\t\t\t\t\t\t.000000");
            sb.AppendLine($"\t\t\t\t\t</fTurretPitchMax>");
            sb.AppendLine($"\t\t\t\t\t<fTurretCamPitchMin content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t</fTurretCamPitchMin>");
            sb.AppendLine($"\t\t\t\t\t<fTurretCamPitchMax content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t</fTurretCamPitchMax>");
            sb.AppendLine($"\t\t\t\t\t<fBulletVelocityForGravity content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t</fBulletVelocityForGravity>");
            sb.AppendLine($"\t\t\t\t\t<fTurretPitchForwardMin content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t</fTurretPitchForwardMin>");
            // These three scalar fields close the weapon block after its arrays.
            sb.AppendLine($"\t\t\t\t\t<fUvAnimationMult value=\"0.000000\"  />");
            sb.AppendLine($"\t\t\t\t\t<fMiscGadgetVar value=\"0.000000\"  />");
            sb.AppendLine($"\t\t\t\t\t<fWheelImpactOffset value=\"0.000000\"  />");
            sb.AppendLine($"\t\t\t</Item>");
            // The NULL-typed item fills the third SubHandlingData entry.
            sb.AppendLine($"\t\t\t<Item type=\"NULL\"  />");
            sb.AppendLine($"\t\t</SubHandlingData>");
            // Closing tags unwind in reverse order of opening: the CHandlingData item, then
            // HandlingData, then the root, which must stay last for the document to be
            // well-formed.
            sb.AppendLine($"\t</Item>");
            sb.AppendLine($"\t</HandlingData>");
            sb.AppendLine($"</CHandlingDataMgr>");

            // The returned string is the whole document, with a trailing newline after the root's
            // closing tag. Nothing is written to disk here.
            return sb.ToString();
        }
    }
}
