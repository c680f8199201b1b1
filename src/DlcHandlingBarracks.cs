/*
 * Produces a handling XML document for one vehicle as a string, using the same element order as
 * DlcHandlingAmbulan but its own literals, for example fMass 9000 against 2500 and AIHandling
 * TRUCK. Only handlingName varies with the argument. Each line is appended in order to a local
 * StringBuilder and the joined text is returned, with no state surviving the call.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingBarracks
    {
        /// <summary>
        /// DlcName becomes the handlingName text unchanged. An empty string gives
        /// "&lt;handlingName&gt;&lt;/handlingName&gt;", and so does null.
        /// </summary>
        public static string GenerateHandlingBarracks(string DlcName)
        {
            // The builder lives only inside this call, so separate calls never share partial
            // output.
            StringBuilder Handlingcarmeta2 = new StringBuilder();
            Handlingcarmeta2.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            Handlingcarmeta2.AppendLine("<CHandlingDataMgr>");
            Handlingcarmeta2.AppendLine("	<HandlingData>");
            Handlingcarmeta2.AppendLine("	<Item type=\"CHandlingData\">");
            Handlingcarmeta2.AppendLine("	<handlingName>" + DlcName + "</handlingName>");
            // All numeric values are preformatted text, so the machine's culture settings cannot
            // change the decimal separator in the output.
            Handlingcarmeta2.AppendLine("	<fMass value=\"9000.000000\" />");
            Handlingcarmeta2.AppendLine("	<fInitialDragCoeff value=\"4.000000\" />");
            // fPercentSubmerged is 200 here, while DlcHandlingAmbulan writes 80 and
            // DlcHandlingBenson 85.
            Handlingcarmeta2.AppendLine("	<fPercentSubmerged value=\"200.000000\" />");
            Handlingcarmeta2.AppendLine("	<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            Handlingcarmeta2.AppendLine("	<vecInertiaMultiplier x=\"1.200000\" y=\"1.600000\" z=\"2.200000\" />");
            // fDriveBiasFront is 0.0 here, against 0.5 in the other two handling generators.
            Handlingcarmeta2.AppendLine("	<fDriveBiasFront value=\"0.000000\" />");
            Handlingcarmeta2.AppendLine("	<nInitialDriveGears value=\"5\" />");
            Handlingcarmeta2.AppendLine("	<fInitialDriveForce value=\"0.110000\" />");
            Handlingcarmeta2.AppendLine("	<fDriveInertia value=\"0.500000\" />");
            Handlingcarmeta2.AppendLine("	<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            Handlingcarmeta2.AppendLine("	<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            Handlingcarmeta2.AppendLine("	<fInitialDriveMaxFlatVel value=\"110.000000\" />");
            Handlingcarmeta2.AppendLine("	<fBrakeForce value=\"0.300000\" />");
            Handlingcarmeta2.AppendLine("	<fBrakeBiasFront value=\"0.600000\" />");
            Handlingcarmeta2.AppendLine("	<fHandBrakeForce value=\"0.150000\" />");
            Handlingcarmeta2.AppendLine("	<fSteeringLock value=\"36.000000\" />");
            Handlingcarmeta2.AppendLine("	<fTractionCurveMax value=\"1.650000\" />");
            Handlingcarmeta2.AppendLine("	<fTractionCurveMin value=\"1.450000\" />");
            Handlingcarmeta2.AppendLine("	<fTractionCurveLateral value=\"18.000000\" />");
            Handlingcarmeta2.AppendLine("	<fTractionSpringDeltaMax value=\"0.150000\" />");
            Handlingcarmeta2.AppendLine("	<fLowSpeedTractionLossMult value=\"0.000000\" />");
            Handlingcarmeta2.AppendLine("	<fCamberStiffnesss value=\"0.000000\" />");
            Handlingcarmeta2.AppendLine("	<fTractionBiasFront value=\"0.480000\" />");
            Handlingcarmeta2.AppendLine("	<fTractionLossMult value=\"1.000000\" />");
            Handlingcarmeta2.AppendLine("	<fSuspensionForce value=\"1.000000\" />");
            Handlingcarmeta2.AppendLine("	<fSuspensionCompDamp value=\"0.800000\" />");
            Handlingcarmeta2.AppendLine("	<fSuspensionReboundDamp value=\"1.000000\" />");
            Handlingcarmeta2.AppendLine("	<fSuspensionUpperLimit value=\"0.240000\" />");
            Handlingcarmeta2.AppendLine("	<fSuspensionLowerLimit value=\"-0.250000\" />");
            Handlingcarmeta2.AppendLine("	<fSuspensionRaise value=\"0.000000\" />");
            Handlingcarmeta2.AppendLine("	<fSuspensionBiasFront value=\"0.490000\" />");
            Handlingcarmeta2.AppendLine("	<fAntiRollBarForce value=\"0.300000\" />");
            Handlingcarmeta2.AppendLine("	<fAntiRollBarBiasFront value=\"0.520000\" />");
            Handlingcarmeta2.AppendLine("	<fRollCentreHeightFront value=\"0.100000\" />");
            Handlingcarmeta2.AppendLine("	<fRollCentreHeightRear value=\"0.100000\" />");
            Handlingcarmeta2.AppendLine("	<fCollisionDamageMult value=\"1.000000\" />");
            Handlingcarmeta2.AppendLine("	<fWeaponDamageMult value=\"1.000000\" />");
            Handlingcarmeta2.AppendLine("	<fDeformationDamageMult value=\"0.800000\" />");
            Handlingcarmeta2.AppendLine("	<fEngineDamageMult value=\"1.500000\" />");
            // Tank 120 and oil 10 are the largest of the three handling generators;
            // DlcHandlingAmbulan writes 70 and 8, DlcHandlingBenson 80 and 8.
            Handlingcarmeta2.AppendLine("	<fPetrolTankVolume value=\"120.000000\" />");
            Handlingcarmeta2.AppendLine("	<fOilVolume value=\"10.000000\" />");
            // Seat offsets are non-zero in x, y and z here (-0.10, -0.05, 0.40), whereas
            // DlcHandlingAmbulan writes all three as zero.
            Handlingcarmeta2.AppendLine("	<fSeatOffsetDistX value=\"-0.100000\" />");
            Handlingcarmeta2.AppendLine("	<fSeatOffsetDistY value=\"-0.050000\" />");
            Handlingcarmeta2.AppendLine("	<fSeatOffsetDistZ value=\"0.400000\" />");
            Handlingcarmeta2.AppendLine("	<nMonetaryValue value=\"40000\" />");
            // The flag strings are copied unchanged. Here the handling flags are 1 and the damage
            // flags 20, while DlcHandlingAmbulan writes 0 for both.
            Handlingcarmeta2.AppendLine("	<strModelFlags>224018</strModelFlags>");
            Handlingcarmeta2.AppendLine("	<strHandlingFlags>1</strHandlingFlags>");
            Handlingcarmeta2.AppendLine("	<strDamageFlags>20</strDamageFlags>");
            // TRUCK is also the AIHandling value in DlcHandlingBenson, while DlcHandlingAmbulan
            // writes AVERAGE.
            Handlingcarmeta2.AppendLine("	<AIHandling>TRUCK</AIHandling>");
            Handlingcarmeta2.AppendLine("	<SubHandlingData>");
            // Three NULL items, matching the other handling generators.
            Handlingcarmeta2.AppendLine("		<Item type=\"NULL\" />");
            Handlingcarmeta2.AppendLine("		<Item type=\"NULL\" />");
            Handlingcarmeta2.AppendLine("		<Item type=\"NULL\" />");
            Handlingcarmeta2.AppendLine("	</SubHandlingData>");
            // The closing tags mirror the openers in reverse, so the single Item nests inside
            // HandlingData inside the root.
            Handlingcarmeta2.AppendLine("	</Item>");
            Handlingcarmeta2.AppendLine("	</HandlingData>");
            Handlingcarmeta2.AppendLine("</CHandlingDataMgr>");

            // Returns the assembled document; writing it anywhere happens outside this method.
            string output = Handlingcarmeta2.ToString();
            return output;
        }
    }
}
