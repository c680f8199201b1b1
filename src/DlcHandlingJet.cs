/*
 * Builds a complete handling XML document for a flying vehicle and returns it as a string. Only
 * the handling name comes from the argument, and every other value is a fixed literal. Lines are
 * appended in order to one local StringBuilder, and its text is returned, so writing and encoding
 * are left to the caller. After the CHandlingData fields comes one CFlyingHandlingData sub-item,
 * which ends with handlingType HANDLING_TYPE_FLYING, and then two NULL items. Each call starts
 * from an empty builder, so calls never affect one another.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingJet
    {
        /// <summary>
        /// The name is concatenated in without escaping, so characters such as &lt; or &amp; break
        /// the XML. A null name becomes an empty handlingName element rather than an exception.
        /// </summary>
        public static string GenerateHandlingJet(string DlcName)
        {
            // Because each value is a literal string, the output does not depend on culture
            // settings. Each AppendLine adds Environment.NewLine, so line endings follow the
            // platform the tool runs on.
            StringBuilder handlingXml = new StringBuilder();
                // Encoding names in an XML declaration are matched without regard to case, so
                // UTF-8 here and utf-8 in the fire truck generator name the same encoding. The
                // text still has to be saved as UTF-8 for the declaration to hold.
                handlingXml.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                handlingXml.AppendLine("\t<CHandlingDataMgr>");
                handlingXml.AppendLine("\t<HandlingData>");
                handlingXml.AppendLine("\t<Item type=\"CHandlingData\">");
                // This is the only line built from input; for example, JETX gives
                // <handlingName>JETX</handlingName> after a tab.
                handlingXml.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
                handlingXml.AppendLine("\t<fMass value=\"38000.000000\" />");
                handlingXml.AppendLine("\t<fInitialDragCoeff value=\"8.000000\" />");
                handlingXml.AppendLine("\t<fPercentSubmerged value=\"75.000000\" />");
                handlingXml.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"7.800000\" z=\"-5.000000\" />");
                handlingXml.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
                handlingXml.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
                handlingXml.AppendLine("\t<nInitialDriveGears value=\"1\" />");
                handlingXml.AppendLine("\t<fInitialDriveForce value=\"0.001000\" />");
                handlingXml.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
                handlingXml.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
                handlingXml.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
                handlingXml.AppendLine("\t<fInitialDriveMaxFlatVel value=\"284.000000\" />");
                handlingXml.AppendLine("\t<fBrakeForce value=\"0.001000\" />");
                handlingXml.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
                handlingXml.AppendLine("\t<fHandBrakeForce value=\"0.010000\" />");
                handlingXml.AppendLine("\t<fSteeringLock value=\"40.000000\" />");
                handlingXml.AppendLine("\t<fTractionCurveMax value=\"1.600000\" />");
                handlingXml.AppendLine("\t<fTractionCurveMin value=\"1.550000\" />");
                handlingXml.AppendLine("\t<fTractionCurveLateral value=\"18.000000\" />");
                handlingXml.AppendLine("\t<fTractionSpringDeltaMax value=\"0.100000\" />");
                handlingXml.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
                handlingXml.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
                handlingXml.AppendLine("\t<fTractionBiasFront value=\"0.500000\" />");
                handlingXml.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
                handlingXml.AppendLine("\t<fSuspensionForce value=\"1.500000\" />");
                handlingXml.AppendLine("\t<fSuspensionCompDamp value=\"1.800000\" />");
                handlingXml.AppendLine("\t<fSuspensionReboundDamp value=\"1.000000\" />");
                handlingXml.AppendLine("\t<fSuspensionUpperLimit value=\"0.500000\" />");
                handlingXml.AppendLine("\t<fSuspensionLowerLimit value=\"-0.050000\" />");
                handlingXml.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
                handlingXml.AppendLine("\t<fSuspensionBiasFront value=\"0.600000\" />");
                handlingXml.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
                handlingXml.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
                handlingXml.AppendLine("\t<fRollCentreHeightFront value=\"1.200000\" />");
                handlingXml.AppendLine("\t<fRollCentreHeightRear value=\"1.200000\" />");
                handlingXml.AppendLine("\t<fCollisionDamageMult value=\"1.500000\" />");
                handlingXml.AppendLine("\t<fWeaponDamageMult value=\"0.500000\" />");
                handlingXml.AppendLine("\t<fDeformationDamageMult value=\"4.000000\" />");
                handlingXml.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
                handlingXml.AppendLine("\t<fPetrolTankVolume value=\"65.000000\" />");
                handlingXml.AppendLine("\t<fOilVolume value=\"5.000000\" />");
                handlingXml.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
                handlingXml.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
                handlingXml.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
                handlingXml.AppendLine("\t<nMonetaryValue value=\"45000\" />");
                // strModelFlags keeps its leading zeros because it is written as a literal.
                // Parsing it into a number and formatting it back would shorten the text to a
                // single 0.
                handlingXml.AppendLine("\t<strModelFlags>0000000</strModelFlags>");
                // The handling and damage flags are element text copied exactly as typed. Nothing
                // in this method computes them.
                handlingXml.AppendLine("\t<strHandlingFlags>400100</strHandlingFlags>");
                handlingXml.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
                handlingXml.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
                handlingXml.AppendLine("\t<SubHandlingData>");
                // The flying sub-item replaces the weapon block used by the fire truck generator.
                // Its fields sit at the same indentation as its Item tag. Whitespace between
                // elements does not change how XML parses, so only tag order and nesting matter
                // here.
                handlingXml.AppendLine("\t\t<Item type=\"CFlyingHandlingData\">");
                handlingXml.AppendLine("\t\t<fThrust value=\"0.630000\" />");
                handlingXml.AppendLine("\t\t<fThrustFallOff value=\"0.000089\" />");
                handlingXml.AppendLine("\t\t<fThrustVectoring value=\"0.000000\" />");
                handlingXml.AppendLine("\t\t<fYawMult value=\"-0.000100\" />");
                handlingXml.AppendLine("\t\t<fYawStabilise value=\"0.000100\" />");
                handlingXml.AppendLine("\t\t<fSideSlipMult value=\"0.020000\" />");
                handlingXml.AppendLine("\t\t<fRollMult value=\"0.002000\" />");
                // The literal -0.000000 parses to negative zero, which compares equal to zero. It
                // therefore behaves like 0.000000 in any numeric comparison.
                handlingXml.AppendLine("\t\t<fRollStabilise value=\"-0.000000\" />");
                handlingXml.AppendLine("\t\t<fPitchMult value=\"0.000015\" />");
                handlingXml.AppendLine("\t\t<fPitchStabilise value=\"0.000010\" />");
                handlingXml.AppendLine("\t\t<fFormLiftMult value=\"0.000110\" />");
                handlingXml.AppendLine("\t\t<fAttackLiftMult value=\"0.006000\" />");
                handlingXml.AppendLine("\t\t<fAttackDiveMult value=\"0.001200\" />");
                handlingXml.AppendLine("\t\t<fGearDownDragV value=\"0.000000\" />");
                handlingXml.AppendLine("\t\t<fGearDownLiftMult value=\"0.900000\" />");
                handlingXml.AppendLine("\t\t<fWindMult value=\"0.000000\" />");
                handlingXml.AppendLine("\t\t<fMoveRes value=\"0.015000\" />");
                handlingXml.AppendLine("\t\t<vecTurnRes x=\"0.200000\" y=\"0.500000\" z=\"0.500000\" />");
                handlingXml.AppendLine("\t\t<vecSpeedRes x=\"0.060000\" y=\"0.060000\" z=\"0.060000\" />");
                handlingXml.AppendLine("\t\t<fGearDoorFrontOpen value=\"105.419998\" />");
                handlingXml.AppendLine("\t\t<fGearDoorRearOpen value=\"95.110001\" />");
                handlingXml.AppendLine("\t\t<fGearDoorRearOpen2 value=\"-104.559998\" />");
                handlingXml.AppendLine("\t\t<fGearDoorRearMOpen value=\"-65.320000\" />");
                handlingXml.AppendLine("\t\t<fTurublenceMagnitudeMax value=\"10.000000\" />");
                handlingXml.AppendLine("\t\t<fTurublenceForceMulti value=\"0.002000\" />");
                handlingXml.AppendLine("\t\t<fTurublenceRollTorqueMulti value=\"0.010000\" />");
                handlingXml.AppendLine("\t\t<fTurublencePitchTorqueMulti value=\"0.000200\" />");
                handlingXml.AppendLine("\t\t<fBodyDamageControlEffectMult value=\"0.100000\" />");
                handlingXml.AppendLine("\t\t<fInputSensitivityForDifficulty value=\"1.200000\" />");
                handlingXml.AppendLine("\t\t<fOnGroundYawBoostSpeedPeak value=\"4.000000\" />");
                handlingXml.AppendLine("\t\t<fOnGroundYawBoostSpeedCap value=\"12.000000\" />");
                handlingXml.AppendLine("\t\t<fEngineOffGlideMulti value=\"1.000000\" />");
                // handlingType is the last field inside the flying item and must stay before its
                // closing Item tag to belong to it.
                handlingXml.AppendLine("\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
                handlingXml.AppendLine("\t\t</Item>");
                // Two NULL items follow the flying item, so the sub-handling list has three
                // entries, the same shape as in the other generators.
                handlingXml.AppendLine("\t\t<Item type=\"NULL\" />");
                handlingXml.AppendLine("\t\t<Item type=\"NULL\" />");
                // SubHandlingData, the outer Item, HandlingData and the root close in reverse
                // order of opening. Removing any one leaves the document unbalanced.
                handlingXml.AppendLine("\t</SubHandlingData>");
                handlingXml.AppendLine("\t</Item>");
                handlingXml.AppendLine("\t</HandlingData>");
                handlingXml.AppendLine("</CHandlingDataMgr>");

            // The text ends with a line break after </CHandlingDataMgr>, because AppendLine adds
            // one after every line, including the last.
            return handlingXml.ToString();
        }

    }
}
