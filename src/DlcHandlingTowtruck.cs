/*
 * Produces handling XML for a heavy-truck profile, returned as a string with the caller's name in
 * handlingName. GenerateHandlingTowtruck writes fixed lines into a new StringBuilder in document
 * order. SubHandlingData contains three NULL items and no typed sub-block, the same shape as in
 * the SheriffSUV generator.
 */
namespace Addon_Creator_Vehicles.UI
{
	using System.Text;

	public static class DlcHandlingTowtruck
	{
		/// <summary>
		/// DlcName is concatenated in as given, without escaping; a null name becomes an empty
		/// handlingName element.
		/// </summary>
		public static string GenerateHandlingTowtruck(string DlcName)
		{
			StringBuilder contentBuilder = new StringBuilder();

			contentBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
			contentBuilder.AppendLine("<CHandlingDataMgr>");
			contentBuilder.AppendLine("\t<HandlingData>");
			contentBuilder.AppendLine("\t<Item type=\"CHandlingData\">");
			contentBuilder.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
			// At 5000, this mass is second only to the Shamal generator's 6400 among the
			// generators.
			contentBuilder.AppendLine("\t<fMass value=\"5000.000000\" />");
			contentBuilder.AppendLine("\t<fInitialDragCoeff value=\"6.000000\" />");
			contentBuilder.AppendLine("\t<fPercentSubmerged value=\"80.000000\" />");
			contentBuilder.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.050000\" z=\"0.000000\" />");
			// Inertia multipliers exceed 1 on every axis (1.1, 1.8 and 1.8), whereas the Shamal
			// generator writes 1.0 on each.
			contentBuilder.AppendLine("\t<vecInertiaMultiplier x=\"1.100000\" y=\"1.800000\" z=\"1.800000\" />");
			contentBuilder.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
			// Four gears and a max flat velocity of 105 make this the lowest of the wheeled
			// profiles, which otherwise write 145 or 169.
			contentBuilder.AppendLine("\t<nInitialDriveGears value=\"4\" />");
			contentBuilder.AppendLine("\t<fInitialDriveForce value=\"0.150000\" />");
			contentBuilder.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
			contentBuilder.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
			contentBuilder.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
			contentBuilder.AppendLine("\t<fInitialDriveMaxFlatVel value=\"105.000000\" />");
			contentBuilder.AppendLine("\t<fBrakeForce value=\"0.250000\" />");
			contentBuilder.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
			contentBuilder.AppendLine("\t<fHandBrakeForce value=\"0.150000\" />");
			contentBuilder.AppendLine("\t<fSteeringLock value=\"40.000000\" />");
			contentBuilder.AppendLine("\t<fTractionCurveMax value=\"1.600000\" />");
			contentBuilder.AppendLine("\t<fTractionCurveMin value=\"1.450000\" />");
			contentBuilder.AppendLine("\t<fTractionCurveLateral value=\"18.500000\" />");
			contentBuilder.AppendLine("\t<fTractionSpringDeltaMax value=\"0.130000\" />");
			contentBuilder.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.500000\" />");
			contentBuilder.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<fTractionBiasFront value=\"0.480000\" />");
			contentBuilder.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
			contentBuilder.AppendLine("\t<fSuspensionForce value=\"1.900000\" />");
			contentBuilder.AppendLine("\t<fSuspensionCompDamp value=\"1.100000\" />");
			contentBuilder.AppendLine("\t<fSuspensionReboundDamp value=\"1.900000\" />");
			contentBuilder.AppendLine("\t<fSuspensionUpperLimit value=\"0.150000\" />");
			// Limits from 0.15 to -0.20 give a travel span of 0.35, the widest written by any
			// generator.
			contentBuilder.AppendLine("\t<fSuspensionLowerLimit value=\"-0.200000\" />");
			contentBuilder.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<fSuspensionBiasFront value=\"0.400000\" />");
			contentBuilder.AppendLine("\t<fAntiRollBarForce value=\"0.200000\" />");
			contentBuilder.AppendLine("\t<fAntiRollBarBiasFront value=\"0.500000\" />");
			contentBuilder.AppendLine("\t<fRollCentreHeightFront value=\"0.500000\" />");
			contentBuilder.AppendLine("\t<fRollCentreHeightRear value=\"0.500000\" />");
			contentBuilder.AppendLine("\t<fCollisionDamageMult value=\"1.000000\" />");
			contentBuilder.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
			contentBuilder.AppendLine("\t<fDeformationDamageMult value=\"0.800000\" />");
			contentBuilder.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
			contentBuilder.AppendLine("\t<fPetrolTankVolume value=\"65.000000\" />");
			contentBuilder.AppendLine("\t<fOilVolume value=\"5.000000\" />");
			contentBuilder.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<fSeatOffsetDistZ value=\"0.500000\" />");
			contentBuilder.AppendLine("\t<nMonetaryValue value=\"25000\" />");
			// strDamageFlags 20 matches the Shamal generator, while the model and handling flag
			// strings appear only in this file.
			contentBuilder.AppendLine("\t<strModelFlags>20224048</strModelFlags>");
			contentBuilder.AppendLine("\t<strHandlingFlags>400000</strHandlingFlags>");
			contentBuilder.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
			// AIHandling is TRUCK here, while every other generator writes AVERAGE.
			contentBuilder.AppendLine("\t<AIHandling>TRUCK</AIHandling>");
			contentBuilder.AppendLine("\t<SubHandlingData>");
			contentBuilder.AppendLine("\t\t<Item type=\"NULL\" />");
			contentBuilder.AppendLine("\t\t<Item type=\"NULL\" />");
			contentBuilder.AppendLine("\t\t<Item type=\"NULL\" />");
			contentBuilder.AppendLine("\t</SubHandlingData>");
			// Closes the CHandlingData item opened at the top; the unindented tag changes only
			// layout.
			contentBuilder.AppendLine("</Item>");
			contentBuilder.AppendLine("\t</HandlingData>");
			contentBuilder.AppendLine("</CHandlingDataMgr>");

			// Returns the finished text; nothing persists after the call, so calls are
			// independent.
			return contentBuilder.ToString();
		}
	}
}
