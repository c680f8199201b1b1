/*
 * Returns the handling XML document for one Duster entry as a string, built line by line in a
 * StringBuilder with fixed values and a caller-given handling name. Like the Cargobob generator,
 * it writes the shared CHandlingData element sequence and then a CFlyingHandlingData item as the
 * first of three SubHandlingData slots, with two NULL items after it. The flight values differ
 * widely from the Cargobob ones; for example, thrust fall-off is 0.00005 here against 0.045 there.
 * No state survives a call.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Fichier handling.meta — Duster.
    /// CHandlingData — masse 2000 kg, CFlyingHandlingData présent.
    /// AIHandling = AVERAGE
    /// </summary>
    public static class DlcHandlingDuster
    {
        /// <summary>
        /// DlcName goes into handlingName through interpolation without escaping; null becomes
        /// empty text, and the caller must pass a name that is valid XML element content.
        /// </summary>
        public static string GenerateHandlingDuster(string DlcName)
        {
            var sb = new StringBuilder();

            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("\t<HandlingData>");
            sb.AppendLine("\t<Item type=\"CHandlingData\">");
            // Children here are indented with two tabs where the other generators use one; the
            // tabs are cosmetic and do not change the nesting.
            sb.AppendLine($"\t\t<handlingName>{DlcName}</handlingName>");
            sb.AppendLine("\t\t<fMass value=\"2000.000000\" />");
            sb.AppendLine("\t\t<fInitialDragCoeff value=\"8.000000\" />");
            sb.AppendLine("\t\t<fPercentSubmerged value=\"75.000000\" />");
            // The centre of mass moves only along y, to -0.4; x and z stay at 0.
            sb.AppendLine("\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"-0.400000\" z=\"0.000000\" />");
            sb.AppendLine("\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("\t\t<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t\t<nInitialDriveGears value=\"1\" />");
            // Drive force is 0.001 with one gear and a top flat speed of 249.8, written as
            // 249.800000; all of these are literal text.
            sb.AppendLine("\t\t<fInitialDriveForce value=\"0.001000\" />");
            sb.AppendLine("\t\t<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("\t\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("\t\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine("\t\t<fInitialDriveMaxFlatVel value=\"249.800000\" />");
            sb.AppendLine("\t\t<fBrakeForce value=\"0.100000\" />");
            sb.AppendLine("\t\t<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("\t\t<fHandBrakeForce value=\"0.050000\" />");
            sb.AppendLine("\t\t<fSteeringLock value=\"35.000000\" />");
            sb.AppendLine("\t\t<fTractionCurveMax value=\"2.150000\" />");
            sb.AppendLine("\t\t<fTractionCurveMin value=\"1.800000\" />");
            sb.AppendLine("\t\t<fTractionCurveLateral value=\"12.000000\" />");
            sb.AppendLine("\t\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine("\t\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t\t<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t\t<fTractionLossMult value=\"1.000000\" />");
            // Suspension force and both damping values, 4.5, 4.8 and 4.8, are higher than the
            // Cargobob figures of 2.0, 1.8 and 2.8.
            sb.AppendLine("\t\t<fSuspensionForce value=\"4.500000\" />");
            sb.AppendLine("\t\t<fSuspensionCompDamp value=\"4.800000\" />");
            sb.AppendLine("\t\t<fSuspensionReboundDamp value=\"4.800000\" />");
            sb.AppendLine("\t\t<fSuspensionUpperLimit value=\"0.080000\" />");
            sb.AppendLine("\t\t<fSuspensionLowerLimit value=\"-0.080000\" />");
            sb.AppendLine("\t\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t\t<fSuspensionBiasFront value=\"0.330000\" />");
            sb.AppendLine("\t\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("\t\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t\t<fRollCentreHeightFront value=\"0.800000\" />");
            sb.AppendLine("\t\t<fRollCentreHeightRear value=\"0.800000\" />");
            sb.AppendLine("\t\t<fCollisionDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t\t<fWeaponDamageMult value=\"0.500000\" />");
            // The deformation multiplier is 4.0 here against 3.0 for the Cargobob, while the
            // collision and weapon multipliers are the same in both.
            sb.AppendLine("\t\t<fDeformationDamageMult value=\"4.000000\" />");
            sb.AppendLine("\t\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t\t<fPetrolTankVolume value=\"65.000000\" />");
            sb.AppendLine("\t\t<fOilVolume value=\"5.000000\" />");
            sb.AppendLine("\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t\t<nMonetaryValue value=\"45000\" />");
            // Model flags are the text 0000000, copied as written, followed by handling flags
            // 400120 and damage flags 20; none of these strings is computed.
            sb.AppendLine("\t\t<strModelFlags>0000000</strModelFlags>");
            sb.AppendLine("\t\t<strHandlingFlags>400120</strHandlingFlags>");
            sb.AppendLine("\t\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("\t\t<AIHandling>AVERAGE</AIHandling>");
            sb.AppendLine("\t\t<SubHandlingData>");
            // The flight block takes the first SubHandlingData slot, and every flight value up to
            // handlingType stays inside this one Item.
            sb.AppendLine("\t\t<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine("\t\t\t<fThrust value=\"0.500000\" />");
            // Very small values keep the full six-decimal text, e.g. 0.00005 is written as
            // 0.000050.
            sb.AppendLine("\t\t\t<fThrustFallOff value=\"0.000050\" />");
            sb.AppendLine("\t\t\t<fThrustVectoring value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fYawMult value=\"-0.001000\" />");
            sb.AppendLine("\t\t\t<fYawStabilise value=\"0.002000\" />");
            sb.AppendLine("\t\t\t<fSideSlipMult value=\"0.050000\" />");
            sb.AppendLine("\t\t\t<fRollMult value=\"0.006000\" />");
            sb.AppendLine("\t\t\t<fRollStabilise value=\"-0.000000\" />");
            sb.AppendLine("\t\t\t<fPitchMult value=\"0.002000\" />");
            sb.AppendLine("\t\t\t<fPitchStabilise value=\"0.001400\" />");
            sb.AppendLine("\t\t\t<fFormLiftMult value=\"0.000500\" />");
            sb.AppendLine("\t\t\t<fAttackLiftMult value=\"0.010000\" />");
            sb.AppendLine("\t\t\t<fAttackDiveMult value=\"0.007000\" />");
            sb.AppendLine("\t\t\t<fGearDownDragV value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fGearDownLiftMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fWindMult value=\"0.150000\" />");
            sb.AppendLine("\t\t\t<fMoveRes value=\"0.015000\" />");
            // Turn and speed resistance are three-attribute vectors; here speed resistance is
            // 0.04, 0.06 and 0.06, far below the Cargobob's 0.5, 0.5 and 0.7.
            sb.AppendLine("\t\t\t<vecTurnRes x=\"0.100000\" y=\"0.700000\" z=\"0.500000\" />");
            sb.AppendLine("\t\t\t<vecSpeedRes x=\"0.040000\" y=\"0.060000\" z=\"0.060000\" />");
            sb.AppendLine("\t\t\t<fGearDoorFrontOpen value=\"90.000000\" />");
            sb.AppendLine("\t\t\t<fGearDoorRearOpen value=\"90.000000\" />");
            sb.AppendLine("\t\t\t<fGearDoorRearOpen2 value=\"90.000000\" />");
            sb.AppendLine("\t\t\t<fGearDoorRearMOpen value=\"90.000000\" />");
            // Unlike the Cargobob, all four Turublence values are non-zero, starting with
            // fTurublenceMagnitudeMax at 10.
            sb.AppendLine("\t\t\t<fTurublenceMagnitudeMax value=\"10.000000\" />");
            sb.AppendLine("\t\t\t<fTurublenceForceMulti value=\"0.000500\" />");
            sb.AppendLine("\t\t\t<fTurublenceRollTorqueMulti value=\"0.025000\" />");
            sb.AppendLine("\t\t\t<fTurublencePitchTorqueMulti value=\"0.000300\" />");
            sb.AppendLine("\t\t\t<fBodyDamageControlEffectMult value=\"0.100000\" />");
            // Input sensitivity is 1.2 here against 0.18 in the Cargobob generator.
            sb.AppendLine("\t\t\t<fInputSensitivityForDifficulty value=\"1.200000\" />");
            sb.AppendLine("\t\t\t<fOnGroundYawBoostSpeedPeak value=\"3.000000\" />");
            // The yaw boost cap, 6, is twice the peak, 3; the Cargobob writes 1 for both.
            sb.AppendLine("\t\t\t<fOnGroundYawBoostSpeedCap value=\"6.000000\" />");
            sb.AppendLine("\t\t\t<fEngineOffGlideMulti value=\"1.000000\" />");
            // handlingType is the final child of the flight Item and must stay before its closing
            // tag below.
            sb.AppendLine("\t\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine("\t\t\t</Item>");
            // Two NULL items pad SubHandlingData to the three slots that every generator here
            // writes.
            sb.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t\t</SubHandlingData>");
            // Closes the CHandlingData item; the list and the root then close in reverse of their
            // opening order.
            sb.AppendLine("\t</Item>");
            sb.AppendLine("\t</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");

            // The finished text is returned; this method writes nothing to disk.
            return sb.ToString();
        }
    }
}
