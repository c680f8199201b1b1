/*
 * Builds the handling XML for one flying-vehicle profile and returns it as a single string. The
 * caller's name is the only part that varies. GenerateHandlingShamal appends fixed lines to a
 * fresh StringBuilder in document order, so no state is shared between calls. The CHandlingData
 * item's SubHandlingData list holds a CFlyingHandlingData entry followed by two NULL placeholders.
 */
namespace Addon_Creator_Vehicles.UI
{
	using System.Text;

	/// <summary>
	/// Has no fields, so the one static method depends only on its argument.
	/// </summary>
	public static class DlcHandlingShamal
	{
		/// <summary>
		/// DlcName goes into handlingName exactly as passed, with no escaping. A name used here
		/// therefore needs to be free of XML-reserved characters such as &lt; or &amp;.
		/// </summary>
		public static string GenerateHandlingShamal(string DlcName)
		{
			// AppendLine ends every line with Environment.NewLine, so the line endings follow the
			// platform the tool runs on.
			StringBuilder contentBuilder = new StringBuilder();

			// The declaration only names UTF-8. The method returns a .NET string, so the bytes
			// written depend on how the caller encodes it when saving.
			contentBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
			contentBuilder.AppendLine("<CHandlingDataMgr>");
			contentBuilder.AppendLine("\t<HandlingData>");
			// Tabs are layout only, because nesting comes solely from the order of open and close
			// tags. An edit must keep Item, SubHandlingData and HandlingData each paired with its
			// closing line near the end.
			contentBuilder.AppendLine("\t<Item type=\"CHandlingData\">");
			// String concatenation turns a null DlcName into an empty string, so null gives an
			// empty handlingName element instead of an exception.
			contentBuilder.AppendLine("\t<handlingName>" + DlcName + "</handlingName>");
            contentBuilder.AppendLine("\t<fMass value=\"6400.000000\" />");
            contentBuilder.AppendLine("\t<fInitialDragCoeff value=\"8.000000\" />");
            contentBuilder.AppendLine("\t<fPercentSubmerged value=\"75.000000\" />");
            contentBuilder.AppendLine("\t<vecCentreOfMassOffset x=\"0.000000\" y=\"0.000000\" z=\"0.000000\" />");
            contentBuilder.AppendLine("\t<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            // The front bias of 1.0, one gear and a drive force of 0.001 contrast with the road
            // generators here, which write forces from 0.15 to 0.40.
            contentBuilder.AppendLine("\t<fDriveBiasFront value=\"1.000000\" />");
            contentBuilder.AppendLine("\t<nInitialDriveGears value=\"1\" />");
            contentBuilder.AppendLine("\t<fInitialDriveForce value=\"0.001000\" />");
            contentBuilder.AppendLine("\t<fDriveInertia value=\"1.000000\" />");
            contentBuilder.AppendLine("\t<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            contentBuilder.AppendLine("\t<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            contentBuilder.AppendLine("\t<fInitialDriveMaxFlatVel value=\"326.200000\" />");
            contentBuilder.AppendLine("\t<fBrakeForce value=\"0.050000\" />");
            contentBuilder.AppendLine("\t<fBrakeBiasFront value=\"0.600000\" />");
            contentBuilder.AppendLine("\t<fHandBrakeForce value=\"0.010000\" />");
            contentBuilder.AppendLine("\t<fSteeringLock value=\"30.000000\" />");
            contentBuilder.AppendLine("\t<fTractionCurveMax value=\"1.150000\" />");
            contentBuilder.AppendLine("\t<fTractionCurveMin value=\"0.800000\" />");
            contentBuilder.AppendLine("\t<fTractionCurveLateral value=\"12.000000\" />");
            contentBuilder.AppendLine("\t<fTractionSpringDeltaMax value=\"0.100000\" />");
            contentBuilder.AppendLine("\t<fLowSpeedTractionLossMult value=\"0.000000\" />");
            contentBuilder.AppendLine("\t<fCamberStiffnesss value=\"0.000000\" />");
            contentBuilder.AppendLine("\t<fTractionBiasFront value=\"0.500000\" />");
            contentBuilder.AppendLine("\t<fTractionLossMult value=\"1.000000\" />");
            contentBuilder.AppendLine("\t<fSuspensionForce value=\"2.500000\" />");
            contentBuilder.AppendLine("\t<fSuspensionCompDamp value=\"2.800000\" />");
            contentBuilder.AppendLine("\t<fSuspensionReboundDamp value=\"2.000000\" />");
            contentBuilder.AppendLine("\t<fSuspensionUpperLimit value=\"0.080000\" />");
            // The upper limit of 0.08 and lower limit of -0.05 give a total travel span of 0.13.
            contentBuilder.AppendLine("\t<fSuspensionLowerLimit value=\"-0.050000\" />");
            contentBuilder.AppendLine("\t<fSuspensionRaise value=\"0.000000\" />");
            contentBuilder.AppendLine("\t<fSuspensionBiasFront value=\"0.250000\" />");
            contentBuilder.AppendLine("\t<fAntiRollBarForce value=\"0.000000\" />");
            contentBuilder.AppendLine("\t<fAntiRollBarBiasFront value=\"0.000000\" />");
            contentBuilder.AppendLine("\t<fRollCentreHeightFront value=\"0.000000\" />");
            contentBuilder.AppendLine("\t<fRollCentreHeightRear value=\"0.000000\" />");
            contentBuilder.AppendLine("\t<fCollisionDamageMult value=\"1.500000\" />");
            contentBuilder.AppendLine("\t<fWeaponDamageMult value=\"0.500000\" />");
            contentBuilder.AppendLine("\t<fDeformationDamageMult value=\"4.000000\" />");
            contentBuilder.AppendLine("\t<fEngineDamageMult value=\"1.500000\" />");
            contentBuilder.AppendLine("\t<fPetrolTankVolume value=\"65.000000\" />");
            contentBuilder.AppendLine("\t<fOilVolume value=\"5.000000\" />");
            contentBuilder.AppendLine("\t<fSeatOffsetDistX value=\"0.000000\" />");
            contentBuilder.AppendLine("\t<fSeatOffsetDistY value=\"0.000000\" />");
            contentBuilder.AppendLine("\t<fSeatOffsetDistZ value=\"0.000000\" />");
            // The three flag elements carry their values as element text, unlike the value
            // attributes of the numeric fields above.
            contentBuilder.AppendLine("\t<nMonetaryValue value=\"45000\" />");
            contentBuilder.AppendLine("\t<strModelFlags>20000000</strModelFlags>");
            contentBuilder.AppendLine("\t<strHandlingFlags>400100</strHandlingFlags>");
            contentBuilder.AppendLine("\t<strDamageFlags>20</strDamageFlags>");
            contentBuilder.AppendLine("\t<AIHandling>AVERAGE</AIHandling>");
            // Exactly three Item children follow: the flying block, then two NULL entries.
            contentBuilder.AppendLine("\t<SubHandlingData>");
            contentBuilder.AppendLine("\t\t<Item type=\"CFlyingHandlingData\">");
            contentBuilder.AppendLine("\t\t<fThrust value=\"0.810000\" />");
            contentBuilder.AppendLine("\t\t<fThrustFallOff value=\"0.000090\" />");
            contentBuilder.AppendLine("\t\t<fThrustVectoring value=\"0.000000\" />");
            contentBuilder.AppendLine("\t\t<fYawMult value=\"-0.000100\" />");
            contentBuilder.AppendLine("\t\t<fYawStabilise value=\"0.000150\" />");
            contentBuilder.AppendLine("\t\t<fSideSlipMult value=\"0.020000\" />");
            contentBuilder.AppendLine("\t\t<fRollMult value=\"0.003500\" />");
            // "-0.000000" parses to floating-point negative zero, which compares equal to 0.
            contentBuilder.AppendLine("\t\t<fRollStabilise value=\"-0.000000\" />");
            contentBuilder.AppendLine("\t\t<fPitchMult value=\"0.000200\" />");
            contentBuilder.AppendLine("\t\t<fPitchStabilise value=\"0.000100\" />");
            contentBuilder.AppendLine("\t\t<fFormLiftMult value=\"0.000250\" />");
            contentBuilder.AppendLine("\t\t<fAttackLiftMult value=\"0.006000\" />");
            contentBuilder.AppendLine("\t\t<fAttackDiveMult value=\"0.000600\" />");
            contentBuilder.AppendLine("\t\t<fGearDownDragV value=\"0.000000\" />");
            contentBuilder.AppendLine("\t\t<fGearDownLiftMult value=\"1.000000\" />");
            contentBuilder.AppendLine("\t\t<fWindMult value=\"0.150000\" />");
            contentBuilder.AppendLine("\t\t<fMoveRes value=\"0.015000\" />");
            contentBuilder.AppendLine("\t\t<vecTurnRes x=\"0.200000\" y=\"0.700000\" z=\"0.700000\" />");
            contentBuilder.AppendLine("\t\t<vecSpeedRes x=\"0.060000\" y=\"0.060000\" z=\"0.060000\" />");
            contentBuilder.AppendLine("\t\t<fGearDoorFrontOpen value=\"90.000000\" />");
            contentBuilder.AppendLine("\t\t<fGearDoorRearOpen value=\"114.589996\" />");
            contentBuilder.AppendLine("\t\t<fGearDoorRearOpen2 value=\"114.589996\" />");
            contentBuilder.AppendLine("\t\t<fGearDoorRearMOpen value=\"114.589996\" />");
            contentBuilder.AppendLine("\t\t<fTurublenceMagnitudeMax value=\"10.000000\" />");
            contentBuilder.AppendLine("\t\t<fTurublenceForceMulti value=\"0.006000\" />");
            contentBuilder.AppendLine("\t\t<fTurublenceRollTorqueMulti value=\"0.020000\" />");
            contentBuilder.AppendLine("\t\t<fTurublencePitchTorqueMulti value=\"0.000300\" />");
            contentBuilder.AppendLine("\t\t<fBodyDamageControlEffectMult value=\"0.100000\" />");
            contentBuilder.AppendLine("\t\t<fInputSensitivityForDifficulty value=\"0.900000\" />");
            contentBuilder.AppendLine("\t\t<fOnGroundYawBoostSpeedPeak value=\"3.000000\" />");
            contentBuilder.AppendLine("\t\t<fOnGroundYawBoostSpeedCap value=\"6.000000\" />");
            contentBuilder.AppendLine("\t\t<fEngineOffGlideMulti value=\"1.000000\" />");
            // handlingType is the last child of the flying item and must stay before its closing
            // </Item> on the next line.
            contentBuilder.AppendLine("\t\t<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            contentBuilder.AppendLine("\t\t</Item>");
            // The two NULL items keep the list at three entries, the count every generator in this
            // project writes.
            contentBuilder.AppendLine("\t\t<Item type=\"NULL\" />");
            contentBuilder.AppendLine("\t\t<Item type=\"NULL\" />");
            contentBuilder.AppendLine("\t</SubHandlingData>");
            // Closes the outer CHandlingData item; the next two lines close HandlingData and the
            // root, in reverse order of opening.
            contentBuilder.AppendLine("\t</Item>");
            contentBuilder.AppendLine("\t</HandlingData>");
            contentBuilder.AppendLine("</CHandlingDataMgr>");

			return contentBuilder.ToString();
		}
	}
}
