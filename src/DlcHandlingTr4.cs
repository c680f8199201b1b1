/*
 * Builds the full text of a handling.meta file for the tr4 preset and returns it as one string,
 * appending fixed XML lines to a StringBuilder in document order. DlcName, the only input, becomes
 * the handlingName. The vehicles.meta generators write the same name into handlingId, so both
 * files must be built from one name for them to refer to each other. Every number is a string
 * literal, so the output never depends on the current culture's decimal separator. The values
 * match DlcHandlingTrailerS2 line for line except fMass.
 */
using System.Text;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Builds handling.meta for the tr4 preset (the base game's car carrier trailer).
    /// </summary>
    public static class DlcHandlingTr4
    {
        /// <summary>
        /// Returns handling.meta with DlcName as handlingName and the base trailer values for tr4, with a CTrailerHandlingData sub-handling item.
        /// </summary>
        public static string GenerateHandlingTr4(string DlcName)
        {
            // Lines are appended top to bottom, and the tab count on each one mirrors the
            // element's nesting depth. A new tag must match its neighbours' indentation as well as
            // its position.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            sb.AppendLine("\t<HandlingData>");
            sb.AppendLine("\t\t<Item type=\"CHandlingData\">");
            // DlcName is inserted as it is, without trimming or XML escaping, so characters such
            // as < or & reach the file unchanged. A null name gives an empty handlingName element.
            sb.AppendLine("\t\t\t<handlingName>" + DlcName + "</handlingName>");
            // 12000 is the one value that sets this preset apart from the trailers2 handling;
            // every other line below is identical in both generators.
            sb.AppendLine("\t\t\t<fMass value=\"12000.000000\" />");
            sb.AppendLine("\t\t\t<fInitialDragCoeff value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fPercentSubmerged value=\"85.000000\" />");
            sb.AppendLine("\t\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            sb.AppendLine("\t\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<nInitialDriveGears value=\"1\" />");
            sb.AppendLine("\t\t\t<fInitialDriveForce value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fClutchChangeRateScaleUpShift value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fClutchChangeRateScaleDownShift value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fInitialDriveMaxFlatVel value=\"150.000000\" />");
            sb.AppendLine("\t\t\t<fBrakeForce value=\"0.100000\" />");
            sb.AppendLine("\t\t\t<fBrakeBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t\t\t<fHandBrakeForce value=\"0.700000\" />");
            // Steering lock is 0 here, as in the trailers2 handling, while the tractor2 preset
            // writes 40.
            sb.AppendLine("\t\t\t<fSteeringLock value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fTractionCurveMax value=\"2.000000\" />");
            sb.AppendLine("\t\t\t<fTractionCurveMin value=\"1.900000\" />");
            sb.AppendLine("\t\t\t<fTractionCurveLateral value=\"22.500000\" />");
            sb.AppendLine("\t\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            sb.AppendLine("\t\t\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t\t\t<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fSuspensionForce value=\"2.500000\" />");
            sb.AppendLine("\t\t\t<fSuspensionCompDamp value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fSuspensionReboundDamp value=\"1.500000\" />");
            // The suspension travel limits are symmetric around zero: +0.1 upper and -0.1 lower.
            sb.AppendLine("\t\t\t<fSuspensionUpperLimit value=\"0.100000\" />");
            sb.AppendLine("\t\t\t<fSuspensionLowerLimit value=\"-0.100000\" />");
            sb.AppendLine("\t\t\t<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fSuspensionBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t\t\t<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fAntiRollBarBiasFront value=\"0.500000\" />");
            sb.AppendLine("\t\t\t<fRollCentreHeightFront value=\"0.500000\" />");
            sb.AppendLine("\t\t\t<fRollCentreHeightRear value=\"0.500000\" />");
            sb.AppendLine("\t\t\t<fCollisionDamageMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fWeaponDamageMult value=\"1.000000\" />");
            sb.AppendLine("\t\t\t<fDeformationDamageMult value=\"0.700000\" />");
            sb.AppendLine("\t\t\t<fEngineDamageMult value=\"1.500000\" />");
            // Fuel and oil volumes are both 0, where the tractor2 preset writes 65 and 5.
            sb.AppendLine("\t\t\t<fPetrolTankVolume value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fOilVolume value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("\t\t\t<nMonetaryValue value=\"10000\" />");
            sb.AppendLine("\t\t\t<strModelFlags>0</strModelFlags>");
            sb.AppendLine("\t\t\t<strHandlingFlags>0</strHandlingFlags>");
            sb.AppendLine("\t\t\t<strDamageFlags>0</strDamageFlags>");
            // AIHandling is TRUCK for both trailer presets; the tractor2 generator writes AVERAGE.
            sb.AppendLine("\t\t\t<AIHandling>TRUCK</AIHandling>");
            // SubHandlingData always holds three Item entries: the typed trailer block first, then
            // two NULL placeholders. The tractor2 generator keeps the same three-slot shape with a
            // CCarHandlingData block instead.
            sb.AppendLine("\t\t\t<SubHandlingData>");
            sb.AppendLine("\t\t\t\t<Item type=\"CTrailerHandlingData\">");
            sb.AppendLine("\t\t\t\t\t<fAttachLimitPitch value=\"0.610000\" />");
            sb.AppendLine("\t\t\t\t\t<fAttachLimitRoll value=\"0.610000\" />");
            sb.AppendLine("\t\t\t\t\t<fAttachLimitYaw value=\"1.750000\" />");
            // Both upright constants are written as -1, the only negative values in the trailer
            // block.
            sb.AppendLine("\t\t\t\t\t<fUprightSpringConstant value=\"-1.000000\" />");
            sb.AppendLine("\t\t\t\t\t<fUprightDampingConstant value=\"-1.000000\" />");
            sb.AppendLine("\t\t\t\t\t<fAttachedMaxDistance value=\"0.250000\" />");
            sb.AppendLine("\t\t\t\t\t<fAttachedMaxPenetration value=\"0.250000\" />");
            sb.AppendLine("\t\t\t\t\t<fAttachRaiseZ value=\"0.000000\" />");
            sb.AppendLine("\t\t\t\t\t<fPosConstraintMassRatio value=\"0.100000\" />");
            sb.AppendLine("\t\t\t\t</Item>");
            sb.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            sb.AppendLine("\t\t\t</SubHandlingData>");
            sb.AppendLine("\t\t</Item>");
            sb.AppendLine("\t</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");
            // The returned string ends with a line break after the closing root tag, because every
            // line goes through AppendLine.
            return sb.ToString();
        }
    }
}
