/*
 * Generates handling XML for a high-performance car profile as a single string, placing the
 * caller's name in handlingName. GenerateHandlingSupercar appends lines in document order to a new
 * StringBuilder and returns its contents, keeping no state after the call. Compared with the other
 * generators, it adds fDownforceModifier after fMass. Its CCarHandlingData sub-item carries toe,
 * drive-bias transfer, engine resistance and an advanced-flags string.
 */
namespace Addon_Creator_Vehicles.UI
{
	using System.Text;

	public static class DlcHandlingSupercar
	{
		/// <summary>
		/// The name is inserted verbatim with no XML escaping, and a null name produces an empty
		/// handlingName element.
		/// </summary>
		public static string GenerateHandlingSupercar(string DlcName)
		{
			StringBuilder contentBuilder = new StringBuilder();

			contentBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
			contentBuilder.AppendLine("<CHandlingDataMgr>");
			contentBuilder.AppendLine("\t<HandlingData>");
			contentBuilder.AppendLine("\t<Item type=\"CHandlingData\">");
			// Child elements are indented three tabs while their parent Item has one. The tabs are
			// layout only.
			contentBuilder.AppendLine("\t\t\t<handlingName>" + DlcName + "</handlingName>");
            contentBuilder.AppendLine("\t\t\t<fMass value=\"1800.000000\" />");
            // fDownforceModifier appears in no other generator in this project.
            contentBuilder.AppendLine("\t\t\t<fDownforceModifier value=\"170.000\" />");
            // Several values here use fewer decimals, such as "2.0000" or "169.000". The number of
            // decimal places does not change the parsed value, so 2.0000 reads the same as
            // 2.000000.
            contentBuilder.AppendLine("\t\t\t<fInitialDragCoeff value=\"2.0000\" />");
            contentBuilder.AppendLine("\t\t\t<fPercentSubmerged value=\"85.000000\" />");
            contentBuilder.AppendLine("\t\t\t<vecCentreOfMassOffset x=\"0.000000\" y=\"-0.075000\" z=\"0.000000\" />");
            contentBuilder.AppendLine("\t\t\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.300000\" z=\"1.400000\" />");
            contentBuilder.AppendLine("\t\t\t<fDriveBiasFront value=\"0.300000\" />");
            // This profile has a single gear, as in the Shamal generator. Its clutch rates of 9.0
            // compare with 1.3 to 1.8 in the other generators.
            contentBuilder.AppendLine("\t\t\t<nInitialDriveGears value=\"1\" />");
            contentBuilder.AppendLine("\t\t\t<fInitialDriveForce value=\"0.400000\" />");
            contentBuilder.AppendLine("\t\t\t<fDriveInertia value=\"1.000000\" />");
            contentBuilder.AppendLine("\t\t\t<fClutchChangeRateScaleUpShift value=\"9.000000\" />");
            contentBuilder.AppendLine("\t\t\t<fClutchChangeRateScaleDownShift value=\"9.000000\" />");
            contentBuilder.AppendLine("\t\t\t<fInitialDriveMaxFlatVel value=\"169.000\" />");
            contentBuilder.AppendLine("\t\t\t<fBrakeForce value=\"1.20000\" />");
            contentBuilder.AppendLine("\t\t\t<fBrakeBiasFront value=\"0.60000\" />");
            contentBuilder.AppendLine("\t\t\t<fHandBrakeForce value=\"0.500000\" />");
            contentBuilder.AppendLine("\t\t\t<fSteeringLock value=\"40.000000\" />");
            // The traction max of 2.60 over the min of 2.45 leaves a gap of 0.15. That equals the
            // Towtruck generator's gap and is the smallest among the generators.
            contentBuilder.AppendLine("\t\t\t<fTractionCurveMax value=\"2.6000\" />");
            contentBuilder.AppendLine("\t\t\t<fTractionCurveMin value=\"2.45000\" />");
            contentBuilder.AppendLine("\t\t\t<fTractionCurveLateral value=\"22.500000\" />");
            contentBuilder.AppendLine("\t\t\t<fTractionSpringDeltaMax value=\"0.150000\" />");
            contentBuilder.AppendLine("\t\t\t<fLowSpeedTractionLossMult value=\"1.00000\" />");
            contentBuilder.AppendLine("\t\t\t<fCamberStiffnesss value=\"0.000000\" />");
            contentBuilder.AppendLine("\t\t\t<fTractionBiasFront value=\"0.500000\" />");
            contentBuilder.AppendLine("\t\t\t<fTractionLossMult value=\"1.000000\" />");
            contentBuilder.AppendLine("\t\t\t<fSuspensionForce value=\"1.40000\" />");
            contentBuilder.AppendLine("\t\t\t<fSuspensionCompDamp value=\"1.25000\" />");
            contentBuilder.AppendLine("\t\t\t<fSuspensionReboundDamp value=\"3.500000\" />");
            contentBuilder.AppendLine("\t\t\t<fSuspensionUpperLimit value=\"0.050000\" />");
            // "-0.0650000" has seven decimals but still reads as -0.065. With the 0.05 upper
            // limit, it gives a travel span of 0.115.
            contentBuilder.AppendLine("\t\t\t<fSuspensionLowerLimit value=\"-0.0650000\" />");
            contentBuilder.AppendLine("\t\t\t<fSuspensionRaise value=\"0.000000\" />");
            contentBuilder.AppendLine("\t\t\t<fSuspensionBiasFront value=\"0.500000\" />");
            contentBuilder.AppendLine("\t\t\t<fAntiRollBarForce value=\"0.300000\" />");
            contentBuilder.AppendLine("\t\t\t<fAntiRollBarBiasFront value=\"0.500000\" />");
            contentBuilder.AppendLine("\t\t\t<fRollCentreHeightFront value=\"0.10000\" />");
            contentBuilder.AppendLine("\t\t\t<fRollCentreHeightRear value=\"0.10000\" />");
            contentBuilder.AppendLine("\t\t\t<fCollisionDamageMult value=\"0.700000\" />");
            contentBuilder.AppendLine("\t\t\t<fWeaponDamageMult value=\"1.000000\" />");
            contentBuilder.AppendLine("\t\t\t<fDeformationDamageMult value=\"0.700000\" />");
            contentBuilder.AppendLine("\t\t\t<fEngineDamageMult value=\"1.500000\" />");
            contentBuilder.AppendLine("\t\t\t<fPetrolTankVolume value=\"65.000000\" />");
            contentBuilder.AppendLine("\t\t\t<fOilVolume value=\"5.000000\" />");
            // Seat offsets are non-zero on two axes: 0.2 on X and -0.15 on Y.
            contentBuilder.AppendLine("\t\t\t<fSeatOffsetDistX value=\"0.200000\" />");
            contentBuilder.AppendLine("\t\t\t<fSeatOffsetDistY value=\"-0.150000\" />");
            contentBuilder.AppendLine("\t\t\t<fSeatOffsetDistZ value=\"0.000000\" />");
            contentBuilder.AppendLine("\t\t\t<nMonetaryValue value=\"35000\" />");
            contentBuilder.AppendLine("\t\t\t<strModelFlags>441010</strModelFlags>");
            contentBuilder.AppendLine("\t\t\t<strHandlingFlags>21002</strHandlingFlags>");
            contentBuilder.AppendLine("\t\t\t<strDamageFlags>0</strDamageFlags>");
            contentBuilder.AppendLine("\t\t\t<AIHandling>AVERAGE</AIHandling>");
            contentBuilder.AppendLine("\t\t\t<SubHandlingData>");
            contentBuilder.AppendLine("\t\t\t\t<Item type=\"CCarHandlingData\">");
            contentBuilder.AppendLine("\t\t\t\t\t<fToeFront value=\"0.0\" />");
            contentBuilder.AppendLine("\t\t\t\t\t<fMaxDriveBiasTransfer value=\"0.7\" />");
            contentBuilder.AppendLine("\t\t\t\t\t<fEngineResistance value=\"0.02\" />");
            // Like the three flag elements above, this value is element text rather than an
            // attribute.
            contentBuilder.AppendLine("\t\t\t\t\t<strAdvancedFlags>D0000</strAdvancedFlags>");
            contentBuilder.AppendLine("\t\t\t\t</Item>");
            // Two NULL items follow the car item so that SubHandlingData holds three entries.
            contentBuilder.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            contentBuilder.AppendLine("\t\t\t\t<Item type=\"NULL\" />");
            // This closing tag is indented deeper than its opening line, which is cosmetic; by tag
            // order, SubHandlingData closes here.
            contentBuilder.AppendLine("\t\t\t\t</SubHandlingData>");
            contentBuilder.AppendLine("\t\t\t</Item>");
            // HandlingData and then the root close last, the reverse of the order in which they
            // were opened.
            contentBuilder.AppendLine("\t</HandlingData>");
            contentBuilder.AppendLine("</CHandlingDataMgr>");

			// Returns the full document built during this call.
			return contentBuilder.ToString();
		}
	}
}
