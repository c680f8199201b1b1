/*
 * Produces a handling XML document for one vehicle as a string, with the same element order as the
 * other two handling generators and its own literals, such as fMass 7000 and nMonetaryValue 25000.
 * The argument only fills handlingName. Every line is appended in order to a local StringBuilder
 * whose text is returned, and no state remains after the call.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    public static class DlcHandlingBenson
    {
        /// <summary>
        /// DlcName is placed in handlingName without change. A null name yields an empty element
        /// because concatenation treats null as empty.
        /// </summary>
        public static string GenerateHandlingBenson(string DlcName)
        {
            // Local builder; each AppendLine ends its line with Environment.NewLine.
            StringBuilder Handlingcarmeta3 = new StringBuilder();
            Handlingcarmeta3.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            Handlingcarmeta3.AppendLine("<CHandlingDataMgr>");
            Handlingcarmeta3.AppendLine("	<HandlingData>");
            Handlingcarmeta3.AppendLine("	<Item type=\"CHandlingData\">");
            Handlingcarmeta3.AppendLine("	<handlingName>" + DlcName + "</handlingName>");
            // Values are fixed strings with six decimals, independent of the machine's culture
            // settings.
            Handlingcarmeta3.AppendLine("	<fMass value=\"7000.000000\" />");
            Handlingcarmeta3.AppendLine("	<fInitialDragCoeff value=\"6.000000\" />");
            Handlingcarmeta3.AppendLine("	<fPercentSubmerged value=\"85.000000\" />");
            Handlingcarmeta3.AppendLine("	<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            Handlingcarmeta3.AppendLine("	<vecInertiaMultiplier x=\"1.000000\" y=\"1.200000\" z=\"1.400000\" />");
            Handlingcarmeta3.AppendLine("	<fDriveBiasFront value=\"0.500000\" />");
            Handlingcarmeta3.AppendLine("	<nInitialDriveGears value=\"5\" />");
            Handlingcarmeta3.AppendLine("	<fInitialDriveForce value=\"0.160000\" />");
            Handlingcarmeta3.AppendLine("	<fDriveInertia value=\"0.800000\" />");
            // Both clutch scales are 0.9 here, against 1.3 in DlcHandlingAmbulan and
            // DlcHandlingBarracks.
            Handlingcarmeta3.AppendLine("	<fClutchChangeRateScaleUpShift value=\"0.900000\" />");
            Handlingcarmeta3.AppendLine("	<fClutchChangeRateScaleDownShift value=\"0.900000\" />");
            Handlingcarmeta3.AppendLine("	<fInitialDriveMaxFlatVel value=\"130.000000\" />");
            // Brake force 0.25 is the lowest of the three handling generators. The hand brake
            // stays at 0.40, as in DlcHandlingAmbulan.
            Handlingcarmeta3.AppendLine("	<fBrakeForce value=\"0.250000\" />");
            Handlingcarmeta3.AppendLine("	<fBrakeBiasFront value=\"0.650000\" />");
            Handlingcarmeta3.AppendLine("	<fHandBrakeForce value=\"0.400000\" />");
            // Steering lock 40 is the largest of the three handling generators; DlcHandlingAmbulan
            // writes 35 and DlcHandlingBarracks 36.
            Handlingcarmeta3.AppendLine("	<fSteeringLock value=\"40.000000\" />");
            Handlingcarmeta3.AppendLine("	<fTractionCurveMax value=\"1.750000\" />");
            Handlingcarmeta3.AppendLine("	<fTractionCurveMin value=\"1.550000\" />");
            Handlingcarmeta3.AppendLine("	<fTractionCurveLateral value=\"19.000000\" />");
            Handlingcarmeta3.AppendLine("	<fTractionSpringDeltaMax value=\"0.130000\" />");
            Handlingcarmeta3.AppendLine("	<fLowSpeedTractionLossMult value=\"0.500000\" />");
            Handlingcarmeta3.AppendLine("	<fCamberStiffnesss value=\"0.000000\" />");
            Handlingcarmeta3.AppendLine("	<fTractionBiasFront value=\"0.475000\" />");
            Handlingcarmeta3.AppendLine("	<fTractionLossMult value=\"0.900000\" />");
            // Suspension force 2.2 and rebound damping 2.0 are the highest among the three
            // handling generators. The limits are also the narrowest, at 0.10 up and -0.18 down.
            Handlingcarmeta3.AppendLine("	<fSuspensionForce value=\"2.200000\" />");
            Handlingcarmeta3.AppendLine("	<fSuspensionCompDamp value=\"0.900000\" />");
            Handlingcarmeta3.AppendLine("	<fSuspensionReboundDamp value=\"2.000000\" />");
            Handlingcarmeta3.AppendLine("	<fSuspensionUpperLimit value=\"0.100000\" />");
            Handlingcarmeta3.AppendLine("	<fSuspensionLowerLimit value=\"-0.180000\" />");
            Handlingcarmeta3.AppendLine("	<fSuspensionRaise value=\"0.000000\" />");
            Handlingcarmeta3.AppendLine("	<fSuspensionBiasFront value=\"0.510000\" />");
            Handlingcarmeta3.AppendLine("	<fAntiRollBarForce value=\"0.400000\" />");
            Handlingcarmeta3.AppendLine("	<fAntiRollBarBiasFront value=\"0.480000\" />");
            Handlingcarmeta3.AppendLine("	<fRollCentreHeightFront value=\"0.350000\" />");
            Handlingcarmeta3.AppendLine("	<fRollCentreHeightRear value=\"0.350000\" />");
            Handlingcarmeta3.AppendLine("	<fCollisionDamageMult value=\"1.000000\" />");
            Handlingcarmeta3.AppendLine("	<fWeaponDamageMult value=\"1.000000\" />");
            Handlingcarmeta3.AppendLine("	<fDeformationDamageMult value=\"0.800000\" />");
            Handlingcarmeta3.AppendLine("	<fEngineDamageMult value=\"1.500000\" />");
            Handlingcarmeta3.AppendLine("	<fPetrolTankVolume value=\"80.000000\" />");
            Handlingcarmeta3.AppendLine("	<fOilVolume value=\"8.000000\" />");
            Handlingcarmeta3.AppendLine("	<fSeatOffsetDistX value=\"0.250000\" />");
            Handlingcarmeta3.AppendLine("	<fSeatOffsetDistY value=\"-0.200000\" />");
            Handlingcarmeta3.AppendLine("	<fSeatOffsetDistZ value=\"0.000000\" />");
            // nMonetaryValue 25000 is lower than the 40000 written by the other two handling
            // generators.
            Handlingcarmeta3.AppendLine("	<nMonetaryValue value=\"25000\" />");
            // This model flags string has eight characters, against six in the other two handling
            // generators. It is copied as text and not parsed here.
            Handlingcarmeta3.AppendLine("	<strModelFlags>20820011</strModelFlags>");
            Handlingcarmeta3.AppendLine("	<strHandlingFlags>0</strHandlingFlags>");
            Handlingcarmeta3.AppendLine("	<strDamageFlags>20</strDamageFlags>");
            // TRUCK matches DlcHandlingBarracks, and so do the damage flags of 20.
            Handlingcarmeta3.AppendLine("	<AIHandling>TRUCK</AIHandling>");
            Handlingcarmeta3.AppendLine("	<SubHandlingData>");
            Handlingcarmeta3.AppendLine("		<Item type=\"NULL\" />");
            Handlingcarmeta3.AppendLine("		<Item type=\"NULL\" />");
            Handlingcarmeta3.AppendLine("		<Item type=\"NULL\" />");
            Handlingcarmeta3.AppendLine("	</SubHandlingData>");
            // The closing Item tag carries more tabs than its opening tag; this whitespace between
            // elements does not affect nesting.
            Handlingcarmeta3.AppendLine("			</Item>");
            Handlingcarmeta3.AppendLine("	</HandlingData>");
            Handlingcarmeta3.AppendLine("</CHandlingDataMgr>");

            // Returns the finished text; the method writes no file.
            string output = Handlingcarmeta3.ToString();
            return output;
        }
    }
}
