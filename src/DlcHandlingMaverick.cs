/*
 * Builds one handling XML document as a string, using the argument as handlingName and fixed
 * values for the same outer fields the other generators write. Its SubHandlingData holds a flying
 * block, a weapon block with one named weapon, and a NULL item. Each call starts a new builder and
 * reads nothing else, so the result depends only on DlcName.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingMaverick
    {
        /// <summary>
        /// DlcName is interpolated unescaped: "mydlc" yields
        /// &lt;handlingName&gt;mydlc&lt;/handlingName&gt;, but a name containing &lt; or &amp;
        /// makes the document malformed. Null gives empty text.
        /// </summary>
        public static string GenerateHandlingMaverick(string DlcName)
        {
            var sb = new StringBuilder();

            // Only the handlingName line has a placeholder, so any literal brace added elsewhere
            // must be doubled. Tab counts affect indentation only, never nesting.
            sb.AppendLine($"<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine($"<CHandlingDataMgr>");
            sb.AppendLine($"\t<HandlingData>");
            sb.AppendLine($"\t<Item type=\"CHandlingData\">");
            sb.AppendLine($"\t<handlingName>{DlcName}</handlingName>");
            // Numeric values are literal six-decimal text, so no culture-sensitive formatting
            // takes part.
            sb.AppendLine($"\t<fMass value=\"6500.000000\" />");
            sb.AppendLine($"\t<fInitialDragCoeff value=\"10.000000\" />");
            sb.AppendLine($"\t<fPercentSubmerged value=\"75.000000\" />");
            sb.AppendLine($"\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.200000\" z=\"0.000000\" />");
            sb.AppendLine($"\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine($"\t<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine($"\t<nInitialDriveGears value=\"1\" />");
            sb.AppendLine($"\t<fInitialDriveForce value=\"0.300000\" />");
            sb.AppendLine($"\t<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine($"\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine($"\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine($"\t<fInitialDriveMaxFlatVel value=\"160.000000\" />");
            sb.AppendLine($"\t<fBrakeForce value=\"0.400000\" />");
            sb.AppendLine($"\t<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine($"\t<fHandBrakeForce value=\"0.700000\" />");
            sb.AppendLine($"\t<fSteeringLock value=\"35.000000\" />");
            sb.AppendLine($"\t<fTractionCurveMax value=\"1.300000\" />");
            sb.AppendLine($"\t<fTractionCurveMin value=\"1.200000\" />");
            sb.AppendLine($"\t<fTractionCurveLateral value=\"12.000000\" />");
            sb.AppendLine($"\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine($"\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine($"\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine($"\t<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine($"\t<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine($"\t<fSuspensionForce value=\"3.000000\" />");
            sb.AppendLine($"\t<fSuspensionCompDamp value=\"1.500000\" />");
            sb.AppendLine($"\t<fSuspensionReboundDamp value=\"3.000000\" />");
            // The limits 0.8 and -0.1 give an asymmetric span of 0.9, much wider than the 0.12 of
            // the Lazer layout's symmetric pair.
            sb.AppendLine($"\t<fSuspensionUpperLimit value=\"0.800000\" />");
            sb.AppendLine($"\t<fSuspensionLowerLimit value=\"-0.100000\" />");
            sb.AppendLine($"\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine($"\t<fSuspensionBiasFront value=\"0.130000\" />");
            sb.AppendLine($"\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine($"\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine($"\t<fRollCentreHeightFront value=\"0.000000\" />");
            sb.AppendLine($"\t<fRollCentreHeightRear value=\"0.000000\" />");
            sb.AppendLine($"\t<fCollisionDamageMult value=\"1.500000\" />");
            sb.AppendLine($"\t<fWeaponDamageMult value=\"0.500000\" />");
            sb.AppendLine($"\t<fDeformationDamageMult value=\"3.000000\" />");
            sb.AppendLine($"\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine($"\t<fPetrolTankVolume value=\"100.000000\" />");
            sb.AppendLine($"\t<fOilVolume value=\"8.000000\" />");
            sb.AppendLine($"\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine($"\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine($"\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine($"\t<nMonetaryValue value=\"52000\" />");
            // The flag fields are fixed strings taken as written. Nothing here derives or checks
            // them.
            sb.AppendLine($"\t<strModelFlags>2044000</strModelFlags>");
            sb.AppendLine($"\t<strHandlingFlags>401000</strHandlingFlags>");
            sb.AppendLine($"\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine($"\t<AIHandling>AVERAGE</AIHandling>");
            sb.AppendLine($"\t<SubHandlingData>");
            // The flying block follows the same field order as in the Lazer generator, with one
            // extra field before handlingType.
            sb.AppendLine($"\t\t<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine($"\t\t\t<fThrust value=\"0.520000\" />");
            sb.AppendLine($"\t\t\t<fThrustFallOff value=\"0.035000\" />");
            sb.AppendLine($"\t\t\t<fThrustVectoring value=\"0.400000\" />");
            // A negative yaw value is kept as written. Signs on these literals are part of the
            // fixed text.
            sb.AppendLine($"\t\t\t<fYawMult value=\"-1.400000\" />");
            sb.AppendLine($"\t\t\t<fYawStabilise value=\"0.001500\" />");
            sb.AppendLine($"\t\t\t<fSideSlipMult value=\"0.004000\" />");
            sb.AppendLine($"\t\t\t<fRollMult value=\"1.700000\" />");
            sb.AppendLine($"\t\t\t<fRollStabilise value=\"0.010000\" />");
            sb.AppendLine($"\t\t\t<fPitchMult value=\"1.600000\" />");
            sb.AppendLine($"\t\t\t<fPitchStabilise value=\"0.001000\" />");
            sb.AppendLine($"\t\t\t<fFormLiftMult value=\"1.000000\" />");
            sb.AppendLine($"\t\t\t<fAttackLiftMult value=\"2.800000\" />");
            sb.AppendLine($"\t\t\t<fAttackDiveMult value=\"2.800000\" />");
            sb.AppendLine($"\t\t\t<fGearDownDragV value=\"0.100000\" />");
            sb.AppendLine($"\t\t\t<fGearDownLiftMult value=\"1.000000\" />");
            sb.AppendLine($"\t\t\t<fWindMult value=\"0.000500\" />");
            sb.AppendLine($"\t\t\t<fMoveRes value=\"0.040000\" />");
            sb.AppendLine($"\t\t\t<vecTurnRes x=\"0.800000\" y=\"0.700000\" z=\"0.800000\" />");
            sb.AppendLine($"\t\t\t<vecSpeedRes x=\"0.500000\" y=\"0.500000\" z=\"0.700000\" />");
            sb.AppendLine($"\t\t\t<fGearDoorFrontOpen value=\"90.000000\" />");
            sb.AppendLine($"\t\t\t<fGearDoorRearOpen value=\"90.000000\" />");
            sb.AppendLine($"\t\t\t<fGearDoorRearOpen2 value=\"90.000000\" />");
            sb.AppendLine($"\t\t\t<fGearDoorRearMOpen value=\"90.000000\" />");
            sb.AppendLine($"\t\t\t<fTurublenceMagnitudeMax value=\"0.000000\" />");
            sb.AppendLine($"\t\t\t<fTurublenceForceMulti value=\"0.000000\" />");
            sb.AppendLine($"\t\t\t<fTurublenceRollTorqueMulti value=\"0.000000\" />");
            sb.AppendLine($"\t\t\t<fTurublencePitchTorqueMulti value=\"0.000000\" />");
            sb.AppendLine($"\t\t\t<fBodyDamageControlEffectMult value=\"0.500000\" />");
            sb.AppendLine($"\t\t\t<fInputSensitivityForDifficulty value=\"0.420000\" />");
            sb.AppendLine($"\t\t\t<fOnGroundYawBoostSpeedPeak value=\"1.000000\" />");
            sb.AppendLine($"\t\t\t<fOnGroundYawBoostSpeedCap value=\"1.000000\" />");
            sb.AppendLine($"\t\t\t<fEngineOffGlideMulti value=\"1.000000\" />");
            // This field belongs to the flying block because it comes before that block's closing
            // Item tag, and its shallower tab indent does not change that. Its value is the only
            // one in this document written with two decimals rather than six.
            sb.AppendLine($"\t<fSubmergeLevelToPullHeliUnderwater value=\"0.01\" />");
            sb.AppendLine($"\t\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine($"\t\t</Item>");
            // uWeaponHash holds one named weapon and two empty Items, and WeaponSeats keeps three
            // integers, matching that list's count.
            sb.AppendLine($"\t\t<Item type=\"CVehicleWeaponHandlingData\">");
            sb.AppendLine($"\t\t\t<uWeaponHash>");
            sb.AppendLine($"\t\t\t\t<Item>VEHICLE_WEAPON_SEARCHLIGHT</Item>");
            sb.AppendLine($"\t\t\t\t<Item />");
            sb.AppendLine($"\t\t\t\t<Item />");
            sb.AppendLine($"\t\t\t</uWeaponHash>");
            sb.AppendLine($"\t\t\t<WeaponSeats content=\"int_array\">");
            sb.AppendLine($"\t\t\t\t0");
            sb.AppendLine($"\t\t\t\t0");
            sb.AppendLine($"\t\t\t\t0");
            sb.AppendLine($"\t\t\t</WeaponSeats>");
            sb.AppendLine($"\t\t\t<fTurretSpeed content=\"float_array\">");
            // The first turret-speed entry is 1.0 and the second 0.0. Each float array in this
            // block holds two values.
            sb.AppendLine($"\t\t\t\t1.000000");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t</fTurretSpeed>");
            sb.AppendLine($"\t\t\t<fTurretPitchMin content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t</fTurretPitchMin>");
            sb.AppendLine($"\t\t\t<fTurretPitchMax content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t</fTurretPitchMax>");
            sb.AppendLine($"\t\t\t<fTurretCamPitchMin content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t</fTurretCamPitchMin>");
            sb.AppendLine($"\t\t\t<fTurretCamPitchMax content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t</fTurretCamPitchMax>");
            sb.AppendLine($"\t\t\t<fBulletVelocityForGravity content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t</fBulletVelocityForGravity>");
            // The tab depth grows by one from here, which is cosmetic. These elements still belong
            // to the weapon block, which closes below.
            sb.AppendLine($"\t\t\t\t<fTurretPitchForwardMin content=\"float_array\">");
            sb.AppendLine($"\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t\t0.000000");
            sb.AppendLine($"\t\t\t\t</fTurretPitchForwardMin>");
            sb.AppendLine($"\t\t\t\t<fUvAnimationMult value=\"0.000000\" />");
            sb.AppendLine($"\t\t\t\t<fMiscGadgetVar value=\"0.000000\" />");
            sb.AppendLine($"\t\t\t\t<fWheelImpactOffset value=\"0.000000\" />");
            sb.AppendLine($"\t\t\t</Item>");
            // The NULL-typed item fills the third SubHandlingData entry.
            sb.AppendLine($"\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine($"\t\t</SubHandlingData>");
            // The closing tags run in reverse of the opening order, and the root must close last
            // for the document to be well-formed.
            sb.AppendLine($"\t</Item>");
            sb.AppendLine($"\t</HandlingData>");
            sb.AppendLine($"</CHandlingDataMgr>");
            // Returns the whole document. The last AppendLine leaves a trailing newline after the
            // root tag.
            return sb.ToString();
        }
    }
}
