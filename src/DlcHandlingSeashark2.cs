/*
 * Generates a fixed handling XML document for a vehicle whose sub-block list starts with
 * CBoatHandlingData, filling in only handlingName from the caller. GenerateHandlingSeashark2
 * appends lines in order to a local StringBuilder and returns the text, with no state shared
 * between calls. Its SubHandlingData differs from the other generators in this namespace: it holds
 * a boat block, then a CBikeHandlingData lean block, then a single NULL Item, keeping three
 * entries with only one placeholder. All numeric values are literals specific to this template and
 * are not shared with the other generators.
 */
using CodeWalker.GameFiles;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Has no fields, so every call starts from scratch.
    /// </summary>
    public static class DlcHandlingSeashark2
    {
        /// <summary>
        /// DlcName goes into the output unescaped. "seashark3" yields
        /// &lt;handlingName&gt;seashark3&lt;/handlingName&gt;, and a null name yields an empty
        /// element.
        /// </summary>
        public static string GenerateHandlingSeashark2(string DlcName)
        {
            // Every AppendLine ends with Environment.NewLine, so the returned string ends with a
            // line break.
            StringBuilder sb = new StringBuilder();
            // Encoding names in an XML declaration are case-insensitive, so this lowercase "utf-8"
            // is equivalent to the "UTF-8" used by the sedan generator. The declaration must
            // remain the first line.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("\t<HandlingData>");
            sb.AppendLine("\t<Item type=\"CHandlingData\">");
            sb.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            // The scalar block from here to AIHandling follows the same field order as the other
            // generators, with different literal values.
            sb.AppendLine("\t<fMass value=\"400.000000\" />");
            sb.AppendLine("\t<fInitialDragCoeff value=\"0.900000\" />");
            sb.AppendLine("\t<fPercentSubmerged value=\"55.000000\" />");
            sb.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"-0.350000\" z=\"-0.100000\" />");
            sb.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<nInitialDriveGears value=\"1\" />");
            // This drive force is 12.5, against 0.27 in the sedan template and 0.28 in the bike
            // template. Values are plain per-template literals, and no scaling is applied anywhere
            // in this code.
            sb.AppendLine("\t<fInitialDriveForce value=\"12.500000\" />");
            sb.AppendLine("\t<fDriveInertia value=\"1.500000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine("\t<fInitialDriveMaxFlatVel value=\"130.000000\" />");
            sb.AppendLine("\t<fBrakeForce value=\"0.400000\" />");
            sb.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("\t<fHandBrakeForce value=\"0.700000\" />");
            sb.AppendLine("\t<fSteeringLock value=\"35.000000\" />");
            // Zero values are still written out explicitly rather than left out, so every field in
            // the list appears in the output whatever its value.
            sb.AppendLine("\t<fTractionCurveMax value=\"0.000000\" />");
            sb.AppendLine("\t<fTractionCurveMin value=\"0.000000\" />");
            sb.AppendLine("\t<fTractionCurveLateral value=\"120.000000\" />");
            sb.AppendLine("\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t<fTractionBiasFront value=\"0.950000\" />");
            sb.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("\t<fSuspensionForce value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionCompDamp value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionReboundDamp value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionUpperLimit value=\"0.100000\" />");
            sb.AppendLine("\t<fSuspensionLowerLimit value=\"0.100000\" />");
            sb.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightFront value=\"0.000000\" />");
            sb.AppendLine("\t<fRollCentreHeightRear value=\"0.000000\" />");
            sb.AppendLine("\t<fCollisionDamageMult value=\"1.000000\" />");
            sb.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
            sb.AppendLine("\t<fDeformationDamageMult value=\"0.100000\" />");
            sb.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t<fPetrolTankVolume value=\"2.000000\" />");
            sb.AppendLine("\t<fOilVolume value=\"3.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t<nMonetaryValue value=\"40000\" />");
            // The flag strings are copied verbatim as element text; this code does not interpret
            // them.
            sb.AppendLine("\t<strModelFlags>8000000</strModelFlags>");
            sb.AppendLine("\t<strHandlingFlags>11000000</strHandlingFlags>");
            sb.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            // SubHandlingData receives three Items here: the boat block, the bike block and one
            // NULL.
            sb.AppendLine("\t<SubHandlingData>");
            // The boat block holds only fixed literals, written one element per field in the order
            // below.
            sb.AppendLine("\t\t<Item type=\"CBoatHandlingData\">");
            sb.AppendLine("\t\t\t<fBoxFrontMult value=\"0.900000\" />");
            sb.AppendLine("\t\t\t<fBoxRearMult value=\"0.800000\" />");
            sb.AppendLine("\t\t\t<fBoxSideMult value=\"0.600000\" />");
            sb.AppendLine("\t\t\t<fSampleTop value=\"0.300000\" />");
            sb.AppendLine("\t\t\t<fSampleBottom value=\"0.100000\" />");
            sb.AppendLine("\t\t\t<fAquaplaneForce value=\"35.000000\" />");
            sb.AppendLine("\t\t\t<fAquaplanePushWaterMult value=\"0.400000\" />");
            sb.AppendLine("\t\t\t<fAquaplanePushWaterCap value=\"3.500000\" />");
            sb.AppendLine("\t\t\t<fAquaplanePushWaterApply value=\"0.002000\" />");
            sb.AppendLine("\t\t\t<fRudderForce value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fRudderOffsetSubmerge value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fRudderOffsetForce value=\"-0.250000\" />");
            sb.AppendLine("\t\t\t<fRudderOffsetForceZMult value=\"0.800000\" />");
            sb.AppendLine("\t\t\t<fWaveAudioMult value=\"4.000000\" />");
            // Vector fields carry their x, y and z components as three attributes on one element,
            // like vecCentreOfMassOffset above.
            sb.AppendLine("\t\t\t<vecMoveResistance x=\"1.000000\" y=\"300.000000\" z=\"30.000000\" />");
            sb.AppendLine("\t\t\t<vecTurnResistance x=\"5.400000\" y=\"2.000000\" z=\"0.080000\" />");
            // XML element names are case-sensitive and are matched as written, so names with
            // underscores and mixed case must be kept exactly.
            sb.AppendLine("\t\t\t<fLook_L_R_CamHeight value=\"4.000000\" />");
            sb.AppendLine("\t\t\t<fDragCoefficient value=\"5.500000\" />");
            sb.AppendLine("\t\t\t<fKeelSphereSize value=\"0.500000\" />");
            sb.AppendLine("\t\t\t<fPropRadius value=\"0.300000\" />");
            // Non-round literals such as 0.099757 and -0.086720 are copied digit for digit;
            // nothing rounds them.
            sb.AppendLine("\t\t\t<fLowLodAngOffset value=\"0.099757\" />");
            sb.AppendLine("\t\t\t<fLowLodDraughtOffset value=\"-0.086720\" />");
            sb.AppendLine("\t\t\t<fImpellerOffset value=\"0.600000\" />");
            sb.AppendLine("\t\t\t<fImpellerForceMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fDinghySphereBuoyConst value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fProwRaiseMult value=\"0.450000\" />");
            sb.AppendLine("\t\t</Item>");
            // The second slot holds CBikeHandlingData, so this template emits both boat fields and
            // lean fields. Many of its balance and stand values are zero.
            sb.AppendLine("\t\t<Item type=\"CBikeHandlingData\">");
            sb.AppendLine("\t\t\t<fLeanFwdCOMMult value=\"0.080000\" />");
            sb.AppendLine("\t\t\t<fLeanFwdForceMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fLeanBakCOMMult value=\"0.150000\" />");
            sb.AppendLine("\t\t\t<fLeanBakForceMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fMaxBankAngle value=\"35.000000\" />");
            sb.AppendLine("\t\t\t<fFullAnimAngle value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fDesLeanReturnFrac value=\"0.110000\" />");
            sb.AppendLine("\t\t\t<fStickLeanMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fBrakingStabilityMult value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fInAirSteerMult value=\"-1.000000\" />");
            sb.AppendLine("\t\t\t<fWheelieBalancePoint value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fStoppieBalancePoint value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fWheelieSteerMult value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fRearBalanceMult value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fFrontBalanceMult value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fBikeGroundSideFrictionMult value=\"1.400000\" />");
            sb.AppendLine("\t\t\t<fBikeWheelGroundSideFrictionMult value=\"1.100000\" />");
            sb.AppendLine("\t\t\t<fBikeOnStandLeanAngle value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fBikeOnStandSteerAngle value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fJumpForce value=\"0.000000\" />");
            sb.AppendLine("\t\t</Item>");
            // A single NULL Item completes the three-entry list, because two slots are already
            // filled.
            sb.AppendLine("\t\t<Item type=\"NULL\" />");
            // The closing tags unwind in reverse order of opening; removing any one leaves the XML
            // malformed.
            sb.AppendLine("\t</SubHandlingData>");
            sb.AppendLine("\t</Item>");
            sb.AppendLine("\t</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");
            // Returns the text only; writing the file and its byte encoding are left to the
            // caller.
            return sb.ToString();
        }
    }
}
