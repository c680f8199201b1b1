/*
 * Returns the handling XML document for one Cargobob entry as a string, with fixed values and only
 * the handling name taken from the caller. The CHandlingData part follows the same element
 * sequence as the ground-vehicle generators, but the first SubHandlingData slot holds a
 * CFlyingHandlingData item instead of CCarHandlingData. That item carries the flight values and
 * ends with a handlingType element. The usual two NULL items follow it, and then the closing tags.
 * The method keeps no state, so each call yields an independent string.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Fichier handling.meta — Cargobob.
    /// CHandlingData — masse 15000 kg, CFlyingHandlingData présent.
    /// AIHandling = AVERAGE
    /// </summary>
    public static class DlcHandlingCargobob
    {
        /// <summary>
        /// The name is placed through string interpolation without escaping; a null name
        /// interpolates as empty text, giving an empty handlingName element.
        /// </summary>
        public static string GenerateHandlingCargobob(string DlcName)
        {
            var sb = new StringBuilder();

            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("\t<HandlingData>");
            sb.AppendLine("\t<Item type=\"CHandlingData\">");
            sb.AppendLine($"\t<handlingName>{DlcName}</handlingName>");
            // Mass is 15000 here, the largest of the generators in this document, written as
            // 15000.000000.
            sb.AppendLine("\t<fMass value=\"15000.000000\" />");
            sb.AppendLine("\t<fInitialDragCoeff value=\"10.000000\" />");
            sb.AppendLine("\t<fPercentSubmerged value=\"75.000000\" />");
            sb.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            sb.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            // Drive bias 0 and a single gear are written as for any ground entry; the
            // CHandlingData element set stays complete even though this item also carries flight
            // data.
            sb.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<nInitialDriveGears value=\"1\" />");
            sb.AppendLine("\t<fInitialDriveForce value=\"0.300000\" />");
            sb.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine("\t<fInitialDriveMaxFlatVel value=\"160.000000\" />");
            sb.AppendLine("\t<fBrakeForce value=\"0.400000\" />");
            sb.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("\t<fHandBrakeForce value=\"0.700000\" />");
            sb.AppendLine("\t<fSteeringLock value=\"35.000000\" />");
            sb.AppendLine("\t<fTractionCurveMax value=\"1.300000\" />");
            sb.AppendLine("\t<fTractionCurveMin value=\"1.200000\" />");
            sb.AppendLine("\t<fTractionCurveLateral value=\"12.000000\" />");
            sb.AppendLine("\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("\t<fSuspensionForce value=\"2.000000\" />");
            sb.AppendLine("\t<fSuspensionCompDamp value=\"1.800000\" />");
            sb.AppendLine("\t<fSuspensionReboundDamp value=\"2.800000\" />");
            // Suspension limits of 0.4 and -0.1 are written as literals, signs included.
            sb.AppendLine("\t<fSuspensionUpperLimit value=\"0.400000\" />");
            sb.AppendLine("\t<fSuspensionLowerLimit value=\"-0.100000\" />");
            sb.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionBiasFront value=\"0.550000\" />");
            sb.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightRear value=\"0.000000\" />");
            sb.AppendLine("\t<fCollisionDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t<fWeaponDamageMult value=\"0.500000\" />");
            sb.AppendLine("\t<fDeformationDamageMult value=\"3.000000\" />");
            sb.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t<fPetrolTankVolume value=\"100.000000\" />");
            sb.AppendLine("\t<fOilVolume value=\"8.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t<nMonetaryValue value=\"52000\" />");
            sb.AppendLine("\t<strModelFlags>2022000</strModelFlags>");
            // Handling flags are non-zero here, 401000, unlike the two ground generators, which
            // write 0; the text is passed through unchanged.
            sb.AppendLine("\t<strHandlingFlags>401000</strHandlingFlags>");
            sb.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            sb.AppendLine("\t<SubHandlingData>");
            // The flight block takes the first SubHandlingData slot in place of the
            // CCarHandlingData item that the ground generators write, and all of its child
            // elements stay inside this one Item.
            sb.AppendLine("\t\t<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine("\t\t<fThrust value=\"0.510000\" />");
            sb.AppendLine("\t\t<fThrustFallOff value=\"0.045000\" />");
            sb.AppendLine("\t\t<fThrustVectoring value=\"0.200000\" />");
            // A negative multiplier, -1.25, is written with its sign; the stabilise values around
            // it are small positives such as 0.001.
            sb.AppendLine("\t\t<fYawMult value=\"-1.250000\" />");
            sb.AppendLine("\t\t<fYawStabilise value=\"0.001000\" />");
            sb.AppendLine("\t\t<fSideSlipMult value=\"0.004000\" />");
            sb.AppendLine("\t\t<fRollMult value=\"1.300000\" />");
            sb.AppendLine("\t\t<fRollStabilise value=\"0.012000\" />");
            sb.AppendLine("\t\t<fPitchMult value=\"1.300000\" />");
            sb.AppendLine("\t\t<fPitchStabilise value=\"0.002000\" />");
            sb.AppendLine("\t\t<fFormLiftMult value=\"0.600000\" />");
            sb.AppendLine("\t\t<fAttackLiftMult value=\"2.500000\" />");
            sb.AppendLine("\t\t<fAttackDiveMult value=\"2.500000\" />");
            sb.AppendLine("\t\t<fGearDownDragV value=\"0.100000\" />");
            sb.AppendLine("\t\t<fGearDownLiftMult value=\"1.000000\" />");
            sb.AppendLine("\t\t<fWindMult value=\"0.000250\" />");
            sb.AppendLine("\t\t<fMoveRes value=\"0.050000\" />");
            // Vector entries use x, y and z attributes on one element, like vecInertiaMultiplier
            // in the main block.
            sb.AppendLine("\t\t<vecTurnRes x=\"0.800000\" y=\"0.700000\" z=\"0.800000\" />");
            sb.AppendLine("\t\t<vecSpeedRes x=\"0.500000\" y=\"0.500000\" z=\"0.700000\" />");
            // The four gear door values are each 90, both here and in the Duster generator.
            sb.AppendLine("\t\t<fGearDoorFrontOpen value=\"90.000000\" />");
            sb.AppendLine("\t\t<fGearDoorRearOpen value=\"90.000000\" />");
            sb.AppendLine("\t\t<fGearDoorRearOpen2 value=\"90.000000\" />");
            sb.AppendLine("\t\t<fGearDoorRearMOpen value=\"90.000000\" />");
            // All four Turublence values are 0 here, while the Duster generator sets them to
            // non-zero values.
            sb.AppendLine("\t\t<fTurublenceMagnitudeMax value=\"0.000000\" />");
            sb.AppendLine("\t\t<fTurublenceForceMulti value=\"0.000000\" />");
            sb.AppendLine("\t\t<fTurublenceRollTorqueMulti value=\"0.000000\" />");
            sb.AppendLine("\t\t<fTurublencePitchTorqueMulti value=\"0.000000\" />");
            sb.AppendLine("\t\t<fBodyDamageControlEffectMult value=\"0.500000\" />");
            sb.AppendLine("\t\t<fInputSensitivityForDifficulty value=\"0.180000\" />");
            sb.AppendLine("\t\t<fOnGroundYawBoostSpeedPeak value=\"1.000000\" />");
            sb.AppendLine("\t\t<fOnGroundYawBoostSpeedCap value=\"1.000000\" />");
            sb.AppendLine("\t\t<fEngineOffGlideMulti value=\"1.000000\" />");
            // This value is written as 0.01 and still falls inside the CFlyingHandlingData item,
            // because that item's closing tag comes two lines later.
            sb.AppendLine("\t<fSubmergeLevelToPullHeliUnderwater value=\"0.01\" />");
            // handlingType is the last child of the flight item, with HANDLING_TYPE_FLYING as its
            // element text.
            sb.AppendLine("\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine("\t\t</Item>");
            // Two NULL items fill the remaining SubHandlingData slots, matching the other
            // generators.
            sb.AppendLine("\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t</SubHandlingData>");
            sb.AppendLine("\t</Item>");
            sb.AppendLine("\t</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");

            // Returns the assembled document; saving it, in the UTF-8 encoding that its
            // declaration names, is up to the caller.
            return sb.ToString();
        }
    }
}
