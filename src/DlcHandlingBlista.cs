/*
 * Returns the handling XML document for one Blista entry as a string, with fixed values and a
 * caller-supplied handling name. The method writes the same root, list and CHandlingData element
 * sequence as the bus generator, so the two differ in the numbers, the flags, the AIHandling text
 * and the CCarHandlingData values. Each call builds its own StringBuilder and keeps no state.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Fichier handling.meta — Blista.
    /// CHandlingData — traction avant (fDriveBiasFront = 1.0), masse 1200 kg, 5 vitesses.
    /// AIHandling = AVERAGE
    /// SubHandlingData  = CCarHandlingData (fBackEndPopUpCarImpulseMult=0.1)
    /// </summary>
    public static class DlcHandlingBlista
    {
        /// <summary>
        /// DlcName is inserted verbatim between the handlingName tags; a null name yields an empty
        /// element, and characters such as &lt; or &amp; are not escaped, so callers pass names
        /// that are already valid XML text.
        /// </summary>
        public static string GenerateHandlingBlista(string DlcName)
        {
            var sb = new StringBuilder();

            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("\t<HandlingData>");
            sb.AppendLine("\t<Item type=\"CHandlingData\">");
            sb.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            sb.AppendLine("\t<fMass value=\"1200.000000\" />");
            sb.AppendLine("\t<fInitialDragCoeff value=\"8.000000\" />");
            sb.AppendLine("\t<fPercentSubmerged value=\"85.000000\" />");
            // Unlike the bus, this offset is not zero: y is 0.05 and z is -0.25, kept as three
            // attributes on one element.
            sb.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.050000\" z=\"-0.250000\" />");
            sb.AppendLine("\t<vecInertiaMultiplier x=\"1.200000\" y=\"1.200000\" z=\"1.300000\" />");
            sb.AppendLine("\t<fDriveBiasFront value=\"1.000000\" />");
            // Five gears here against four in the bus generator; the value stays a plain integer.
            sb.AppendLine("\t<nInitialDriveGears value=\"5\" />");
            sb.AppendLine("\t<fInitialDriveForce value=\"0.230000\" />");
            sb.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.700000\" />");
            sb.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.700000\" />");
            // fInitialDriveMaxFlatVel is 135 here against 100 for the bus, in the same six-decimal
            // format.
            sb.AppendLine("\t<fInitialDriveMaxFlatVel value=\"135.000000\" />");
            sb.AppendLine("\t<fBrakeForce value=\"0.600000\" />");
            sb.AppendLine("\t<fBrakeBiasFront value=\"0.650000\" />");
            sb.AppendLine("\t<fHandBrakeForce value=\"0.400000\" />");
            sb.AppendLine("\t<fSteeringLock value=\"36.000000\" />");
            sb.AppendLine("\t<fTractionCurveMax value=\"2.050000\" />");
            sb.AppendLine("\t<fTractionCurveMin value=\"1.750000\" />");
            sb.AppendLine("\t<fTractionCurveLateral value=\"21.500000\" />");
            sb.AppendLine("\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            sb.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.700000\" />");
            sb.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t<fTractionBiasFront value=\"0.487000\" />");
            sb.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("\t<fSuspensionForce value=\"2.200000\" />");
            sb.AppendLine("\t<fSuspensionCompDamp value=\"1.300000\" />");
            sb.AppendLine("\t<fSuspensionReboundDamp value=\"2.200000\" />");
            sb.AppendLine("\t<fSuspensionUpperLimit value=\"0.100000\" />");
            // Negative limits keep their minus sign inside the string, so -0.1 is written as
            // -0.100000.
            sb.AppendLine("\t<fSuspensionLowerLimit value=\"-0.100000\" />");
            sb.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t<fSuspensionBiasFront value=\"0.520000\" />");
            sb.AppendLine("\t<fAntiRollBarForce value=\"1.000000\" />");
            sb.AppendLine("\t<fAntiRollBarBiasFront value=\"0.550000\" />");
            sb.AppendLine("\t<fRollCentreHeightFront value=\"0.360000\" />");
            sb.AppendLine("\t<fRollCentreHeightRear value=\"0.370000\" />");
            sb.AppendLine("\t<fCollisionDamageMult value=\"0.700000\" />");
            sb.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
            sb.AppendLine("\t<fDeformationDamageMult value=\"0.700000\" />");
            sb.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("\t<fPetrolTankVolume value=\"65.000000\" />");
            sb.AppendLine("\t<fOilVolume value=\"5.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t<fSeatOffsetDistY value=\"-0.150000\" />");
            sb.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t<nMonetaryValue value=\"35000\" />");
            // Flag fields are copied as text exactly as written, here 440010 for the model flags
            // and 0 for the other two.
            sb.AppendLine("\t<strModelFlags>440010</strModelFlags>");
            sb.AppendLine("\t<strHandlingFlags>0</strHandlingFlags>");
            sb.AppendLine("\t<strDamageFlags>0</strDamageFlags>");
            // AIHandling is plain element text, AVERAGE here where the bus writes TRUCK.
            sb.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            sb.AppendLine("\t<SubHandlingData>");
            // The CCarHandlingData item is the first of the three SubHandlingData slots; unlike
            // the bus, its three values are non-zero: 0.1, 0.03 and 0.6.
            sb.AppendLine("\t\t<Item type=\"CCarHandlingData\">");
            sb.AppendLine("\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
            sb.AppendLine("\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
            sb.AppendLine("\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
            sb.AppendLine("\t\t</Item>");
            // Two NULL items fill the remaining slots, the same padding that each generator in
            // this document writes.
            sb.AppendLine("\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t</SubHandlingData>");
            // Closes CHandlingData; the list and the root then close in reverse of their opening
            // order.
            sb.AppendLine("\t</Item>");
            sb.AppendLine("\t</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");

            return sb.ToString();
        }
    }
}
