/*
 * Produces handling XML text for a ground-vehicle profile whose SubHandlingData holds only three
 * NULL items, with no typed sub-block. GenerateHandlingSheriffSUV appends fixed lines to a new
 * StringBuilder in document order. It puts the caller's name into handlingName and returns the
 * result without touching shared state.
 */
namespace Addon_Creator_Vehicles.UI
{
	using System.Text;

	public static class DlcHandlingSheriffSUV
	{
		/// <summary>
		/// The name is spliced in verbatim, so reserved XML characters in it pass through
		/// unescaped. A null name yields an empty handlingName, because concatenation treats null
		/// as empty.
		/// </summary>
		public static string GenerateHandlingSheriffSUV(string DlcName)
		{
			StringBuilder contentBuilder = new StringBuilder();

			// The lower-case encoding name differs from some sibling generators. XML processors
			// match encoding names case-insensitively, so both spellings name the same encoding.
			contentBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
			contentBuilder.AppendLine("<CHandlingDataMgr>");
			contentBuilder.AppendLine("\t<HandlingData>");
			contentBuilder.AppendLine("\t<Item type=\"CHandlingData\">");
			contentBuilder.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
			contentBuilder.AppendLine("\t<fMass value=\"1400.000000\" />");
			contentBuilder.AppendLine("\t<fInitialDragCoeff value=\"8.000000\" />");
			contentBuilder.AppendLine("\t<fPercentSubmerged value=\"85.000000\" />");
			contentBuilder.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.050000\" z=\"0.000000\" />");
			contentBuilder.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.200000\" />");
			// A front drive bias of 0.0 sits at the opposite end from the 1.0 the Shamal generator
			// writes.
			contentBuilder.AppendLine("\t<fDriveBiasFront value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<nInitialDriveGears value=\"5\" />");
			contentBuilder.AppendLine("\t<fInitialDriveForce value=\"0.240000\" />");
			contentBuilder.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
			contentBuilder.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.800000\" />");
			contentBuilder.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.800000\" />");
			contentBuilder.AppendLine("\t<fInitialDriveMaxFlatVel value=\"145.000000\" />");
			contentBuilder.AppendLine("\t<fBrakeForce value=\"0.600000\" />");
			contentBuilder.AppendLine("\t<fBrakeBiasFront value=\"0.650000\" />");
			contentBuilder.AppendLine("\t<fHandBrakeForce value=\"0.800000\" />");
			contentBuilder.AppendLine("\t<fSteeringLock value=\"40.000000\" />");
			// As in every generator here, the traction max stays above the min: 2.25 against 1.80,
			// a gap of 0.45.
			contentBuilder.AppendLine("\t<fTractionCurveMax value=\"2.250000\" />");
			contentBuilder.AppendLine("\t<fTractionCurveMin value=\"1.800000\" />");
			contentBuilder.AppendLine("\t<fTractionCurveLateral value=\"22.500000\" />");
			contentBuilder.AppendLine("\t<fTractionSpringDeltaMax value=\"0.150000\" />");
			contentBuilder.AppendLine("\t<fLowSpeedTractionLossMult value=\"1.000000\" />");
			contentBuilder.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<fTractionBiasFront value=\"0.485000\" />");
			contentBuilder.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
			contentBuilder.AppendLine("\t<fSuspensionForce value=\"1.900000\" />");
			contentBuilder.AppendLine("\t<fSuspensionCompDamp value=\"0.800000\" />");
			contentBuilder.AppendLine("\t<fSuspensionReboundDamp value=\"1.300000\" />");
			contentBuilder.AppendLine("\t<fSuspensionUpperLimit value=\"0.150000\" />");
			// The limits of 0.15 above and -0.14 below give a total travel span of 0.29.
			contentBuilder.AppendLine("\t<fSuspensionLowerLimit value=\"-0.140000\" />");
			contentBuilder.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<fSuspensionBiasFront value=\"0.510000\" />");
			contentBuilder.AppendLine("\t<fAntiRollBarForce value=\"0.500000\" />");
			contentBuilder.AppendLine("\t<fAntiRollBarBiasFront value=\"0.650000\" />");
			contentBuilder.AppendLine("\t<fRollCentreHeightFront value=\"0.350000\" />");
			contentBuilder.AppendLine("\t<fRollCentreHeightRear value=\"0.350000\" />");
			contentBuilder.AppendLine("\t<fCollisionDamageMult value=\"0.700000\" />");
			contentBuilder.AppendLine("\t<fWeaponDamageMult value=\"1.000000\" />");
			contentBuilder.AppendLine("\t<fDeformationDamageMult value=\"0.700000\" />");
			contentBuilder.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
			contentBuilder.AppendLine("\t<fPetrolTankVolume value=\"65.000000\" />");
			contentBuilder.AppendLine("\t<fOilVolume value=\"5.000000\" />");
			contentBuilder.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
			contentBuilder.AppendLine("\t<nMonetaryValue value=\"25000\" />");
			// The flags are element text, not value attributes. The Sportcar generator writes the
			// same model-flags value.
			contentBuilder.AppendLine("\t<strModelFlags>440010</strModelFlags>");
			contentBuilder.AppendLine("\t<strHandlingFlags>0</strHandlingFlags>");
			contentBuilder.AppendLine("\t<strDamageFlags>0</strDamageFlags>");
			contentBuilder.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
			// All three SubHandlingData slots are NULL, so the output carries no sub-block.
			contentBuilder.AppendLine("\t<SubHandlingData>");
			contentBuilder.AppendLine("\t\t<Item type=\"NULL\" />");
			contentBuilder.AppendLine("\t\t<Item type=\"NULL\" />");
			contentBuilder.AppendLine("\t\t<Item type=\"NULL\" />");
			contentBuilder.AppendLine("\t</SubHandlingData>");
			// Closes the CHandlingData item opened at the top. Its lack of indentation affects
			// only layout, not structure.
			contentBuilder.AppendLine("</Item>");
			contentBuilder.AppendLine("\t</HandlingData>");
			contentBuilder.AppendLine("</CHandlingDataMgr>");

			// Each call builds the document afresh, so identical input gives identical text.
			return contentBuilder.ToString();
		}
	}
}
