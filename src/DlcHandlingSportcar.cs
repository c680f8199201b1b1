/*
 * Assembles handling XML for a road-car profile and returns it as text, with the caller's name in
 * handlingName as the only input-dependent part. GenerateHandlingSportcar writes lines into a
 * fresh StringBuilder from top to bottom. SubHandlingData carries one CCarHandlingData item with
 * three back-end pop-up multipliers, followed by two NULL placeholders.
 */
namespace Addon_Creator_Vehicles.UI
{
	using System.Text;

	public static class DlcHandlingSportcar
	{
		/// <summary>
		/// DlcName passes into the output unchanged and unescaped. A null name becomes an empty
		/// handlingName through string concatenation.
		/// </summary>
		public static string GenerateHandlingSportcar(string DlcName)
		{
			StringBuilder contentBuilder = new StringBuilder();

			contentBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
			contentBuilder.AppendLine("<CHandlingDataMgr>");
			contentBuilder.AppendLine("\t<HandlingData>");
			contentBuilder.AppendLine("\t<Item type=\"CHandlingData\">");
			// Children are indented two tabs here, one more than in the Shamal generator.
			// Whitespace between elements carries no meaning, so both layouts nest the same way.
			contentBuilder.AppendLine("\t\t<handlingName>" + DlcName + "</handlingName>");
			contentBuilder.AppendLine("\t\t<fMass value=\"1400.000000\" />");
			contentBuilder.AppendLine("\t\t<fInitialDragCoeff value=\"8.000000\" />");
			contentBuilder.AppendLine("\t\t<fPercentSubmerged value=\"85.000000\" />");
			// The spaces before '=' in the y and z attributes are legal XML and parse the same as
			// the compact form.
			contentBuilder.AppendLine("\t\t<vecCentreOfMassOffset x=\"0.000000\" y =\"0.000000\" z =\"0.000000\" />");
			contentBuilder.AppendLine("\t\t<vecInertiaMultiplier x=\"1.000000\" y =\"1.400000\" z =\"1.600000\" />");
			// A front bias of 0.4 lies between the SheriffSUV generator's 0.0 and the Shamal
			// generator's 1.0.
			contentBuilder.AppendLine("\t\t<fDriveBiasFront value=\"0.400000\" />");
			// The trailing space after this element is written before the newline; to an XML
			// reader it is insignificant whitespace.
			contentBuilder.AppendLine("\t\t<nInitialDriveGears value=\"6\" /> ");
			contentBuilder.AppendLine("\t\t<fInitialDriveForce value=\"0.330000\" />");
			contentBuilder.AppendLine("\t\t<fDriveInertia value=\"1.000000\" />");
			contentBuilder.AppendLine("\t\t<fClutchChangeRateScaleUpShift value=\"1.800000\" />");
			contentBuilder.AppendLine("\t\t<fClutchChangeRateScaleDownShift value=\"1.800000\" />");
			contentBuilder.AppendLine("\t\t<fInitialDriveMaxFlatVel value=\"145.000000\" />");
			contentBuilder.AppendLine("\t\t<fBrakeForce value=\"0.400000\" />");
			contentBuilder.AppendLine("\t\t<fBrakeBiasFront value=\"0.650000\" />");
			contentBuilder.AppendLine("\t\t<fHandBrakeForce value=\"0.700000\" />");
			contentBuilder.AppendLine("\t\t<fSteeringLock value=\"35.000000\" />");
			// The traction max of 2.35 exceeds the min of 1.95 by 0.40.
			contentBuilder.AppendLine("\t\t<fTractionCurveMax value=\"2.350000\" />");
			contentBuilder.AppendLine("\t\t<fTractionCurveMin value=\"1.950000\" />");
			contentBuilder.AppendLine("\t\t<fTractionCurveLateral value=\"22.500000\" />");
			contentBuilder.AppendLine("\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
			contentBuilder.AppendLine("\t\t<fLowSpeedTractionLossMult value=\"1.400000\" />");
			contentBuilder.AppendLine("\t\t<fCamberStiffnesss value=\"0.000000\" />");
			contentBuilder.AppendLine("\t\t<fTractionBiasFront value=\"0.485000\" />");
			contentBuilder.AppendLine("\t\t<fTractionLossMult value=\"1.000000\" />");
			contentBuilder.AppendLine("\t\t<fSuspensionForce value=\"2.800000\" />");
			contentBuilder.AppendLine("\t\t<fSuspensionCompDamp value=\"1.200000\" />");
			contentBuilder.AppendLine("\t\t<fSuspensionReboundDamp value=\"2.100000\" />");
			contentBuilder.AppendLine("\t\t<fSuspensionUpperLimit value=\"0.150000\" />");
			contentBuilder.AppendLine("\t\t<fSuspensionLowerLimit value=\"-0.140000\" />");
			contentBuilder.AppendLine("\t\t<fSuspensionRaise value=\"0.000000\" />");
			contentBuilder.AppendLine("\t\t<fSuspensionBiasFront value=\"0.500000\" />");
			contentBuilder.AppendLine("\t\t<fAntiRollBarForce value=\"0.300000\" />");
			contentBuilder.AppendLine("\t\t<fAntiRollBarBiasFront value=\"0.530000\" />");
			contentBuilder.AppendLine("\t\t<fRollCentreHeightFront value=\"0.240000\" />");
			contentBuilder.AppendLine("\t\t<fRollCentreHeightRear value=\"0.250000\" />");
			contentBuilder.AppendLine("\t\t<fCollisionDamageMult value=\"0.700000\" />");
			contentBuilder.AppendLine("\t\t<fWeaponDamageMult value=\"1.000000\" />");
			contentBuilder.AppendLine("\t\t<fDeformationDamageMult value=\"0.700000\" />");
			contentBuilder.AppendLine("\t\t<fEngineDamageMult value=\"1.500000\" />");
			contentBuilder.AppendLine("\t\t<fPetrolTankVolume value=\"65.000000\" />");
			contentBuilder.AppendLine("\t\t<fOilVolume value=\"5.000000\" />");
			contentBuilder.AppendLine("\t\t<fSeatOffsetDistX value=\"0.000000\" />");
			contentBuilder.AppendLine("\t\t<fSeatOffsetDistY value=\"0.000000\" />");
			// Of the three seat offsets, only Z is non-zero here, at 0.05.
			contentBuilder.AppendLine("\t\t<fSeatOffsetDistZ value=\"0.050000\" />");
			contentBuilder.AppendLine("\t\t<nMonetaryValue value=\"35000\" />");
			contentBuilder.AppendLine("\t\t<strModelFlags>440010</strModelFlags>");
			contentBuilder.AppendLine("\t\t<strHandlingFlags>0</strHandlingFlags>");
			contentBuilder.AppendLine("\t\t<strDamageFlags>0</strDamageFlags>");
			contentBuilder.AppendLine("\t\t<AIHandling>AVERAGE</AIHandling>");
			contentBuilder.AppendLine("\t\t<SubHandlingData>");
			// This item shares its indentation with SubHandlingData, while the NULL items below
			// sit one level deeper. Nesting still follows tag order, so all three are children of
			// SubHandlingData.
			contentBuilder.AppendLine("\t\t<Item type=\"CCarHandlingData\">");
			contentBuilder.AppendLine("\t\t\t<fBackEndPopUpCarImpulseMult value=\"0.100000\" />");
			contentBuilder.AppendLine("\t\t\t<fBackEndPopUpBuildingImpulseMult value=\"0.030000\" />");
			contentBuilder.AppendLine("\t\t\t<fBackEndPopUpMaxDeltaSpeed value=\"0.600000\" />");
			contentBuilder.AppendLine("\t\t</Item>");
			// Two NULL entries bring SubHandlingData to three items, the count every generator in
			// this project writes.
			contentBuilder.AppendLine("\t\t\t<Item type=\"NULL\" />");
			contentBuilder.AppendLine("\t\t\t<Item type=\"NULL\" />");
			contentBuilder.AppendLine("\t\t</SubHandlingData>");
			// Closes CHandlingData; HandlingData and the root then close in reverse order of
			// opening.
			contentBuilder.AppendLine("\t\t</Item>");
			contentBuilder.AppendLine("\t</HandlingData>");
			contentBuilder.AppendLine("</CHandlingDataMgr>");

			// Returns the complete text; the builder is not kept, so repeated calls do not
			// accumulate output.
			return contentBuilder.ToString();
		}
	}
}
