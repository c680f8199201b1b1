/*
 * Produces one complete handling XML document as a string, filling handlingName from the argument
 * and every other field from fixed literals. Unlike the two flying layouts, its SubHandlingData
 * carries a CBoatHandlingData block followed by two NULL items, with no weapon block. Nothing is
 * kept between calls, so repeated calls with the same name give identical text.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingMarquis
    {
        /// <summary>
        /// DlcName goes into handlingName unescaped, so &lt; or &amp; in it breaks the XML. A null
        /// name becomes an empty handlingName element.
        /// </summary>
        public static string GenerateHandlingMarquis(string DlcName)
        {
            var sb = new StringBuilder();

            // XML reads encoding names case-insensitively, so lower-case utf-8 means the same as
            // UTF-8. The returned string carries no encoding itself, and the declaration only
            // matches if the caller writes the text out as UTF-8 bytes.
            sb.AppendLine($"<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine($"<CHandlingDataMgr>");
            sb.AppendLine($"\t<HandlingData>");
            sb.AppendLine($"\t<Item type=\"CHandlingData\">");
            // handlingName and the fields below share the Item tag's single tab. That indentation
            // is cosmetic, and they are still children of the Item because its closing tag comes
            // further down.
            sb.AppendLine($"\t<handlingName>{DlcName}</handlingName>");
            sb.AppendLine($"\t<fMass value=\"12200.000000\" />");
            sb.AppendLine($"\t<fInitialDragCoeff value=\"1.000000\" />");
            sb.AppendLine($"\t<fPercentSubmerged value=\"50.000000\" />");
            // The offsets are literal text, so the output is the same under any culture.
            sb.AppendLine($"\t<vecCentreOfMassOffset x=\"0.000000\" y=\"-1.500000\" z=\"-0.500000\" />");
            sb.AppendLine($"\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine($"\t<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine($"\t<nInitialDriveGears value=\"1\" />");
            sb.AppendLine($"\t<fInitialDriveForce value=\"2.500000\" />");
            sb.AppendLine($"\t<fDriveInertia value=\"2.500000\" />");
            sb.AppendLine($"\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine($"\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine($"\t<fInitialDriveMaxFlatVel value=\"30.000000\" />");
            sb.AppendLine($"\t<fBrakeForce value=\"0.400000\" />");
            sb.AppendLine($"\t<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine($"\t<fHandBrakeForce value=\"0.700000\" />");
            sb.AppendLine($"\t<fSteeringLock value=\"40.000000\" />");
            // Both traction curve values are zero while the lateral value is 8.0. They are copied
            // as written, with no check between them.
            sb.AppendLine($"\t<fTractionCurveMax value=\"0.000000\" />");
            sb.AppendLine($"\t<fTractionCurveMin value=\"0.000000\" />");
            sb.AppendLine($"\t<fTractionCurveLateral value=\"8.000000\" />");
            sb.AppendLine($"\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine($"\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine($"\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine($"\t<fTractionBiasFront value=\"0.950000\" />");
            sb.AppendLine($"\t<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine($"\t<fSuspensionForce value=\"3.000000\" />");
            sb.AppendLine($"\t<fSuspensionCompDamp value=\"0.000000\" />");
            sb.AppendLine($"\t<fSuspensionReboundDamp value=\"0.100000\" />");
            sb.AppendLine($"\t<fSuspensionUpperLimit value=\"0.100000\" />");
            // With an upper limit of 0.1 and a lower limit of 0.0, the span lies entirely at or
            // above zero, unlike the symmetric pair in the Lazer layout.
            sb.AppendLine($"\t<fSuspensionLowerLimit value=\"0.000000\" />");
            sb.AppendLine($"\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine($"\t<fSuspensionBiasFront value=\"0.000000\" />");
            sb.AppendLine($"\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine($"\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine($"\t<fRollCentreHeightFront value=\"0.000000\" />");
            sb.AppendLine($"\t<fRollCentreHeightRear value=\"0.000000\" />");
            sb.AppendLine($"\t<fCollisionDamageMult value=\"0.500000\" />");
            sb.AppendLine($"\t<fWeaponDamageMult value=\"1.000000\" />");
            sb.AppendLine($"\t<fDeformationDamageMult value=\"0.800000\" />");
            sb.AppendLine($"\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine($"\t<fPetrolTankVolume value=\"2.000000\" />");
            sb.AppendLine($"\t<fOilVolume value=\"3.000000\" />");
            sb.AppendLine($"\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine($"\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine($"\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine($"\t<nMonetaryValue value=\"40000\" />");
            // Flag strings are fixed text that this code neither derives nor validates.
            sb.AppendLine($"\t<strModelFlags>80008000</strModelFlags>");
            sb.AppendLine($"\t<strHandlingFlags>0</strHandlingFlags>");
            sb.AppendLine($"\t<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine($"\t<AIHandling>AVERAGE</AIHandling>");
            sb.AppendLine($"\t<SubHandlingData>");
            // The boat block holds only scalars and x/y/z vectors, and unlike the flying blocks it
            // has no handlingType child.
            sb.AppendLine($"\t\t<Item type=\"CBoatHandlingData\">");
            sb.AppendLine($"\t\t<fBoxFrontMult value=\"1.000000\" />");
            sb.AppendLine($"\t\t<fBoxRearMult value=\"0.600000\" />");
            sb.AppendLine($"\t\t<fBoxSideMult value=\"0.900000\" />");
            sb.AppendLine($"\t\t<fSampleTop value=\"0.100000\" />");
            sb.AppendLine($"\t\t<fSampleBottom value=\"0.500000\" />");
            sb.AppendLine($"\t\t<fAquaplaneForce value=\"0.020000\" />");
            sb.AppendLine($"\t\t<fAquaplanePushWaterMult value=\"2.000000\" />");
            sb.AppendLine($"\t\t<fAquaplanePushWaterCap value=\"4.500000\" />");
            sb.AppendLine($"\t\t<fAquaplanePushWaterApply value=\"0.001000\" />");
            sb.AppendLine($"\t\t<fRudderForce value=\"1.500000\" />");
            sb.AppendLine($"\t\t<fRudderOffsetSubmerge value=\"0.000000\" />");
            sb.AppendLine($"\t\t<fRudderOffsetForce value=\"0.000000\" />");
            sb.AppendLine($"\t\t<fRudderOffsetForceZMult value=\"0.800000\" />");
            sb.AppendLine($"\t\t<fWaveAudioMult value=\"4.000000\" />");
            sb.AppendLine($"\t\t<vecMoveResistance x=\"25.000000\" y=\"1000.000000\" z=\"300.000000\" />");
            sb.AppendLine($"\t\t<vecTurnResistance x=\"0.700000\" y=\"0.300000\" z=\"0.000000\" />");
            sb.AppendLine($"\t\t<fLook_L_R_CamHeight value=\"4.000000\" />");
            sb.AppendLine($"\t\t<fDragCoefficient value=\"7.000000\" />");
            sb.AppendLine($"\t\t<fKeelSphereSize value=\"0.000000\" />");
            sb.AppendLine($"\t\t<fPropRadius value=\"0.200000\" />");
            sb.AppendLine($"\t\t<fLowLodAngOffset value=\"0.019580\" />");
            sb.AppendLine($"\t\t<fLowLodDraughtOffset value=\"0.392906\" />");
            sb.AppendLine($"\t\t<fImpellerOffset value=\"-10.000000\" />");
            sb.AppendLine($"\t\t<fImpellerForceMult value=\"0.000000\" />");
            sb.AppendLine($"\t\t<fDinghySphereBuoyConst value=\"0.000000\" />");
            sb.AppendLine($"\t\t<fProwRaiseMult value=\"0.900000\" />");
            sb.AppendLine($"\t\t</Item>");
            // The two NULL items keep SubHandlingData at three entries, the same count the other
            // two generators emit.
            sb.AppendLine($"\t\t<Item type=\"NULL\" />");
            sb.AppendLine($"\t\t<Item type=\"NULL\" />");
            sb.AppendLine($"\t</SubHandlingData>");
            sb.AppendLine($"\t</Item>");
            sb.AppendLine($"\t</HandlingData>");
            sb.AppendLine($"</CHandlingDataMgr>");

            // Returns the finished document, which ends with a newline after the root's closing
            // tag.
            return sb.ToString();
        }
    }
}
