/*
 * Builds a complete handling XML document for a boat and returns it as a string. The handling name
 * is the only value taken from the argument. Lines go in order into one local StringBuilder, whose
 * text is returned without being written anywhere. The CHandlingData fields are followed by a
 * single CBoatHandlingData sub-item and then two NULL items, the same three-slot layout as the
 * other generators. No state is shared between calls.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingJetmax
    {
        /// <summary>
        /// DlcName is pasted in without XML escaping, so it must not contain characters such as
        /// &lt; or &amp;. A null value yields an empty handlingName element.
        /// </summary>
        public static string GenerateHandlingJetmax(string DlcName)
        {
            // All numbers are string literals, so the output does not vary with culture.
            // AppendLine adds Environment.NewLine after every line, including the last.
            StringBuilder handlingXml = new StringBuilder();
            // The UTF-8 declaration describes the bytes only if the caller saves the returned
            // string with UTF-8 encoding.
            handlingXml.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            handlingXml.AppendLine("<CHandlingDataMgr>");
            handlingXml.AppendLine("\t<HandlingData>");
            handlingXml.AppendLine("\t\t<Item type=\"CHandlingData\">");
            // The name fills this element verbatim; for example, BOATX gives
            // <handlingName>BOATX</handlingName> after two tabs.
            handlingXml.AppendLine("\t\t<handlingName>" + DlcName + "</handlingName>");
            handlingXml.AppendLine("\t\t<fMass value=\"2000.000000\" />");
            handlingXml.AppendLine("\t\t<fInitialDragCoeff value=\"1.000000\" />");
            handlingXml.AppendLine("\t\t<fPercentSubmerged value=\"55.000000\" />");
            // x has seven decimals and is written exactly as shown.
            handlingXml.AppendLine("\t\t<vecCentreOfMassOffset x=\"0.0250000\" y=\"-0.800000\" z=\"-0.400000\" />");
            handlingXml.AppendLine("\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            handlingXml.AppendLine("\t\t<fDriveBiasFront value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<nInitialDriveGears value=\"1\" />");
            handlingXml.AppendLine("\t\t<fInitialDriveForce value=\"17.000000\" />");
            handlingXml.AppendLine("\t\t<fDriveInertia value=\"1.500000\" />");
            handlingXml.AppendLine("\t\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            handlingXml.AppendLine("\t\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            handlingXml.AppendLine("\t\t<fInitialDriveMaxFlatVel value=\"135.000000\" />");
            handlingXml.AppendLine("\t\t<fBrakeForce value=\"0.400000\" />");
            handlingXml.AppendLine("\t\t<fBrakeBiasFront value=\"0.600000\" />");
            handlingXml.AppendLine("\t\t<fHandBrakeForce value=\"0.700000\" />");
            handlingXml.AppendLine("\t\t<fSteeringLock value=\"35.000000\" />");
            handlingXml.AppendLine("\t\t<fTractionCurveMax value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fTractionCurveMin value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fTractionCurveLateral value=\"6.000000\" />");
            handlingXml.AppendLine("\t\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            handlingXml.AppendLine("\t\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fCamberStiffnesss value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fTractionBiasFront value=\"0.950000\" />");
            handlingXml.AppendLine("\t\t<fTractionLossMult value=\"1.000000\" />");
            handlingXml.AppendLine("\t\t<fSuspensionForce value=\"1.000000\" />");
            handlingXml.AppendLine("\t\t<fSuspensionCompDamp value=\"3.000000\" />");
            handlingXml.AppendLine("\t\t<fSuspensionReboundDamp value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fSuspensionUpperLimit value=\"0.100000\" />");
            handlingXml.AppendLine("\t\t<fSuspensionLowerLimit value=\"0.100000\" />");
            handlingXml.AppendLine("\t\t<fSuspensionRaise value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fSuspensionBiasFront value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fAntiRollBarForce value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fRollCentreHeightFront value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fRollCentreHeightRear value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fCollisionDamageMult value=\"0.500000\" />");
            handlingXml.AppendLine("\t\t<fWeaponDamageMult value=\"1.000000\" />");
            handlingXml.AppendLine("\t\t<fDeformationDamageMult value=\"0.800000\" />");
            handlingXml.AppendLine("\t\t<fEngineDamageMult value=\"1.500000\" />");
            handlingXml.AppendLine("\t\t<fPetrolTankVolume value=\"10.000000\" />");
            handlingXml.AppendLine("\t\t<fOilVolume value=\"3.000000\" />");
            handlingXml.AppendLine("\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t<nMonetaryValue value=\"40000\" />");
            // The flag fields are element text copied exactly as typed, not values computed here.
            handlingXml.AppendLine("\t\t<strModelFlags>8000000</strModelFlags>");
            handlingXml.AppendLine("\t\t<strHandlingFlags>0</strHandlingFlags>");
            handlingXml.AppendLine("\t\t<strDamageFlags>20</strDamageFlags>");
            handlingXml.AppendLine("\t\t<AIHandling>AVERAGE</AIHandling>");
            handlingXml.AppendLine("\t\t<SubHandlingData>");
            // The boat item opens at the same indentation as SubHandlingData. Indentation does not
            // affect XML parsing, so nesting follows tag order alone.
            handlingXml.AppendLine("\t\t<Item type=\"CBoatHandlingData\">");
            handlingXml.AppendLine("\t\t\t<fBoxFrontMult value=\"0.900000\" />");
            handlingXml.AppendLine("\t\t\t<fBoxRearMult value=\"0.700000\" />");
            handlingXml.AppendLine("\t\t\t<fBoxSideMult value=\"0.900000\" />");
            handlingXml.AppendLine("\t\t\t<fSampleTop value=\"0.100000\" />");
            handlingXml.AppendLine("\t\t\t<fSampleBottom value=\"0.700000\" />");
            handlingXml.AppendLine("\t\t\t<fAquaplaneForce value=\"3.600000\" />");
            handlingXml.AppendLine("\t\t\t<fAquaplanePushWaterMult value=\"0.500000\" />");
            handlingXml.AppendLine("\t\t\t<fAquaplanePushWaterCap value=\"3.500000\" />");
            handlingXml.AppendLine("\t\t\t<fAquaplanePushWaterApply value=\"0.002000\" />");
            handlingXml.AppendLine("\t\t\t<fRudderForce value=\"1.800000\" />");
            handlingXml.AppendLine("\t\t\t<fRudderOffsetSubmerge value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t\t<fRudderOffsetForce value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t\t<fRudderOffsetForceZMult value=\"0.800000\" />");
            handlingXml.AppendLine("\t\t\t<fWaveAudioMult value=\"4.000000\" />");
            // The resistance vectors use x, y and z attributes instead of a value attribute. They
            // are written as given, for example y is 500.000000 in vecMoveResistance.
            handlingXml.AppendLine("\t\t\t<vecMoveResistance x=\"6.500000\" y=\"500.000000\" z=\"80.000000\" />");
            handlingXml.AppendLine("\t\t\t<vecTurnResistance x=\"2.340000\" y=\"1.300000\" z=\"0.020000\" />");
            handlingXml.AppendLine("\t\t\t<fLook_L_R_CamHeight value=\"4.000000\" />");
            handlingXml.AppendLine("\t\t\t<fDragCoefficient value=\"7.000000\" />");
            handlingXml.AppendLine("\t\t\t<fKeelSphereSize value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t\t<fPropRadius value=\"0.200000\" />");
            // These two offsets carry eight decimal places rather than six. Because they are
            // literals, no rounding or reformatting happens here.
            handlingXml.AppendLine("\t\t\t<fLowLodAngOffset value=\"-0.01385818\" />");
            handlingXml.AppendLine("\t\t\t<fLowLodDraughtOffset value=\"0.23926334\" />");
            handlingXml.AppendLine("\t\t\t<fImpellerOffset value=\"0.600000\" />");
            handlingXml.AppendLine("\t\t\t<fImpellerForceMult value=\"0.100000\" />");
            handlingXml.AppendLine("\t\t\t<fDinghySphereBuoyConst value=\"0.000000\" />");
            handlingXml.AppendLine("\t\t\t<fProwRaiseMult value=\"0.400000\" />");
            // fDeepWaterSampleBuoyancyMult is written as 5.0 with one decimal. It still belongs to
            // the boat item because it comes before the closing Item tag that follows.
            handlingXml.AppendLine("\t\t<fDeepWaterSampleBuoyancyMult value=\"5.0\" />");
            handlingXml.AppendLine("\t\t\t</Item>");
            // The two NULL items after the boat item complete the three-entry sub-handling list.
            handlingXml.AppendLine("\t\t\t<Item type=\"NULL\" />");
            handlingXml.AppendLine("\t\t\t<Item type=\"NULL\" />");
            handlingXml.AppendLine("\t\t</SubHandlingData>");
            // The outer Item, HandlingData and the root close in reverse order of opening. The
            // returned text ends with a line break after the root.
            handlingXml.AppendLine("\t</Item>");
            handlingXml.AppendLine("\t</HandlingData>");
            handlingXml.AppendLine("</CHandlingDataMgr>");

            return handlingXml.ToString();
        }
    }
}
