/*
 * Builds, as one string, a complete handling data XML document for a single flying entry, and the
 * name passed in is the only value the caller supplies. GenerateHandlingMaverickPolice appends
 * fixed lines to one StringBuilder in document order, from the XML declaration down to the closing
 * root tag, and returns the text. Nothing is parsed, validated or kept between calls. Every value
 * besides the name is a literal, so changing the output means editing the string for that line. A
 * new element must be appended exactly where it should sit in the file, because the builder only
 * ever appends to its end.
 */
using System.Text;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles.UI

{
    /// <summary>
    /// The class is static and has no fields, so each call starts from an empty builder and one
    /// call cannot affect another.
    /// </summary>
    public static class DlcHandlingMaverickPolice
    {
        /// <summary>
        /// Returns the whole document. AppendLine ends each line with Environment.NewLine, so the
        /// line endings follow the machine that runs it. Example: DlcName "heli2" gives a result
        /// whose fifth line is a tab followed by &lt;handlingName&gt;heli2&lt;/handlingName&gt;.
        /// </summary>
        public static string GenerateHandlingMaverickPolice(string DlcName)
        {
            StringBuilder sb = new StringBuilder();
            // The declaration is appended first because an XML declaration may only appear at the
            // very start of a document, so nothing may be appended before this line.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.AppendLine("<CHandlingDataMgr>");
            // The tags opened here are closed in reverse order at the end of the method, so adding
            // or removing one needs the matching change just before the return.
            sb.AppendLine("	<HandlingData>");
            sb.AppendLine("	<Item type=\"CHandlingData\">");
            // DlcName is concatenated unchanged. In C# a null string concatenates as empty, so
            // both null and "" produce an empty handlingName element instead of an exception.
            sb.AppendLine("	<handlingName>" + DlcName + "</handlingName>");
            sb.AppendLine("	<fMass value=\"6500.000000\" />");
            sb.AppendLine("	<fInitialDragCoeff value=\"10.000000\" />");
            sb.AppendLine("	<fPercentSubmerged value=\"75.000000\" />");
            // Vector entries carry x, y and z attributes instead of a single value attribute, so
            // keep that shape when editing or adding one.
            sb.AppendLine("	<vecCentreOfMassOffset x=\"0.000000\" y=\"0.200000\" z=\"0.000000\" />");
            sb.AppendLine("	<vecInertiaMultiplier x=\"1.000000\" y=\"1.000000\" z=\"1.000000\" />");
            sb.AppendLine("	<fDriveBiasFront value=\"0.000000\" />");
            sb.AppendLine("	<nInitialDriveGears value=\"1\" />");
            sb.AppendLine("	<fInitialDriveForce value=\"0.300000\" />");
            sb.AppendLine("	<fDriveInertia value=\"1.000000\" />");
            sb.AppendLine("	<fClutchChangeRateScaleUpShift value=\"1.300000\" />");
            sb.AppendLine("	<fClutchChangeRateScaleDownShift value=\"1.300000\" />");
            sb.AppendLine("	<fInitialDriveMaxFlatVel value=\"160.000000\" />");
            sb.AppendLine("	<fBrakeForce value=\"0.400000\" />");
            sb.AppendLine("	<fBrakeBiasFront value=\"0.600000\" />");
            sb.AppendLine("	<fHandBrakeForce value=\"0.700000\" />");
            sb.AppendLine("	<fSteeringLock value=\"35.000000\" />");
            sb.AppendLine("	<fTractionCurveMax value=\"1.300000\" />");
            sb.AppendLine("	<fTractionCurveMin value=\"1.200000\" />");
            sb.AppendLine("	<fTractionCurveLateral value=\"12.000000\" />");
            sb.AppendLine("	<fTractionSpringDeltaMax value=\"0.100000\" />");
            sb.AppendLine("	<fLowSpeedTractionLossMult value=\"0.000000\" />");
            sb.AppendLine("	<fCamberStiffnesss value=\"0.000000\" />");
            sb.AppendLine("	<fTractionBiasFront value=\"0.500000\" />");
            sb.AppendLine("	<fTractionLossMult value=\"1.000000\" />");
            sb.AppendLine("	<fSuspensionForce value=\"3.000000\" />");
            sb.AppendLine("	<fSuspensionCompDamp value=\"1.500000\" />");
            sb.AppendLine("	<fSuspensionReboundDamp value=\"3.000000\" />");
            sb.AppendLine("	<fSuspensionUpperLimit value=\"0.800000\" />");
            sb.AppendLine("	<fSuspensionLowerLimit value=\"-0.100000\" />");
            sb.AppendLine("	<fSuspensionRaise value=\"0.000000\" />");
            sb.AppendLine("	<fSuspensionBiasFront value=\"0.130000\" />");
            sb.AppendLine("	<fAntiRollBarForce value=\"0.000000\" />");
            sb.AppendLine("	<fAntiRollBarBiasFront value=\"0.000000\" />");
            sb.AppendLine("	<fRollCentreHeightFront value=\"0.000000\" />");
            sb.AppendLine("	<fRollCentreHeightRear value=\"0.000000\" />");
            sb.AppendLine("	<fCollisionDamageMult value=\"1.500000\" />");
            sb.AppendLine("	<fWeaponDamageMult value=\"0.500000\" />");
            sb.AppendLine("	<fDeformationDamageMult value=\"3.000000\" />");
            sb.AppendLine("	<fEngineDamageMult value=\"1.500000\" />");
            sb.AppendLine("	<fPetrolTankVolume value=\"100.000000\" />");
            sb.AppendLine("	<fOilVolume value=\"8.000000\" />");
            sb.AppendLine("	<fSeatOffsetDistX value=\"0.000000\" />");
            sb.AppendLine("	<fSeatOffsetDistY value=\"0.000000\" />");
            sb.AppendLine("	<fSeatOffsetDistZ value=\"0.000000\" />");
            sb.AppendLine("	<nMonetaryValue value=\"52000\" />");
            // These three entries hold their values as element text rather than in a value
            // attribute, and the text is emitted exactly as typed.
            sb.AppendLine("	<strModelFlags>2044000</strModelFlags>");
            sb.AppendLine("	<strHandlingFlags>401000</strHandlingFlags>");
            sb.AppendLine("	<strDamageFlags>20</strDamageFlags>");
            sb.AppendLine("	<AIHandling>AVERAGE</AIHandling>");
            // In this method SubHandlingData holds three Item slots: a flying block, a weapon
            // block, and a NULL placeholder last.
            sb.AppendLine("	<SubHandlingData>");
            // Every line up to the matching </Item> belongs to the flying block, and its
            // handlingType line is the last one written inside it.
            sb.AppendLine("		<Item type=\"CFlyingHandlingData\">");
            sb.AppendLine("			<fThrust value=\"0.520000\" />");
            sb.AppendLine("			<fThrustFallOff value=\"0.035000\" />");
            sb.AppendLine("			<fThrustVectoring value=\"0.400000\" />");
            sb.AppendLine("			<fYawMult value=\"-1.400000\" />");
            sb.AppendLine("			<fYawStabilise value=\"0.001500\" />");
            sb.AppendLine("			<fSideSlipMult value=\"0.004000\" />");
            sb.AppendLine("			<fRollMult value=\"1.700000\" />");
            sb.AppendLine("			<fRollStabilise value=\"0.010000\" />");
            sb.AppendLine("			<fPitchMult value=\"1.600000\" />");
            sb.AppendLine("			<fPitchStabilise value=\"0.001000\" />");
            sb.AppendLine("			<fFormLiftMult value=\"1.000000\" />");
            sb.AppendLine("			<fAttackLiftMult value=\"2.800000\" />");
            sb.AppendLine("			<fAttackDiveMult value=\"2.800000\" />");
            sb.AppendLine("			<fGearDownDragV value=\"0.100000\" />");
            sb.AppendLine("			<fGearDownLiftMult value=\"1.000000\" />");
            sb.AppendLine("			<fWindMult value=\"0.000500\" />");
            sb.AppendLine("			<fMoveRes value=\"0.040000\" />");
            sb.AppendLine("			<vecTurnRes x=\"0.800000\" y=\"0.700000\" z=\"0.800000\" />");
            sb.AppendLine("			<vecSpeedRes x=\"0.500000\" y=\"0.500000\" z=\"0.700000\" />");
            sb.AppendLine("			<fGearDoorFrontOpen value=\"90.000000\" />");
            sb.AppendLine("			<fGearDoorRearOpen value=\"90.000000\" />");
            sb.AppendLine("			<fGearDoorRearOpen2 value=\"90.000000\" />");
            sb.AppendLine("			<fGearDoorRearMOpen value=\"90.000000\" />");
            sb.AppendLine("			<fTurublenceMagnitudeMax value=\"0.000000\" />");
            sb.AppendLine("			<fTurublenceForceMulti value=\"0.000000\" />");
            sb.AppendLine("			<fTurublenceRollTorqueMulti value=\"0.000000\" />");
            sb.AppendLine("			<fTurublencePitchTorqueMulti value=\"0.000000\" />");
            sb.AppendLine("			<fBodyDamageControlEffectMult value=\"0.500000\" />");
            sb.AppendLine("			<fInputSensitivityForDifficulty value=\"0.420000\" />");
            sb.AppendLine("			<fOnGroundYawBoostSpeedPeak value=\"1.000000\" />");
            sb.AppendLine("			<fOnGroundYawBoostSpeedCap value=\"1.000000\" />");
            sb.AppendLine("			<fEngineOffGlideMulti value=\"1.000000\" />");
            sb.AppendLine("	<fSubmergeLevelToPullHeliUnderwater value=\"0.01\" />");
            sb.AppendLine("			<handlingType>HANDLING_TYPE_FLYING</handlingType>");
            sb.AppendLine("		</Item>");
            // The weapon block writes lists of fixed length: three uWeaponHash items, of which
            // only the first is named, and three WeaponSeats integers. Each float_array element
            // below holds two numbers.
            sb.AppendLine("		<Item type=\"CVehicleWeaponHandlingData\">");
            sb.AppendLine("			<uWeaponHash>");
            sb.AppendLine("				<Item>VEHICLE_WEAPON_SEARCHLIGHT</Item>");
            sb.AppendLine("				<Item />");
            sb.AppendLine("				<Item />");
            sb.AppendLine("			</uWeaponHash>");
            // Array contents are written one number per line between the tags, and the content
            // attribute names the element type. An array's length is simply the number of such
            // lines appended.
            sb.AppendLine("			<WeaponSeats content=\"int_array\">");
            sb.AppendLine("				0");
            sb.AppendLine("				0");
            sb.AppendLine("				0");
            sb.AppendLine("			</WeaponSeats>");
            sb.AppendLine("			<fTurretSpeed content=\"float_array\">");
            sb.AppendLine("				1.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretSpeed>");
            sb.AppendLine("			<fTurretPitchMin content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretPitchMin>");
            sb.AppendLine("			<fTurretPitchMax content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretPitchMax>");
            sb.AppendLine("			<fTurretCamPitchMin content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretCamPitchMin>");
            sb.AppendLine("			<fTurretCamPitchMax content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fTurretCamPitchMax>");
            sb.AppendLine("			<fBulletVelocityForGravity content=\"float_array\">");
            sb.AppendLine("				0.000000");
            sb.AppendLine("				0.000000");
            sb.AppendLine("			</fBulletVelocityForGravity>");
            sb.AppendLine("				<fTurretPitchForwardMin content=\"float_array\">");
            sb.AppendLine("					0.000000");
            sb.AppendLine("					0.000000");
            sb.AppendLine("				</fTurretPitchForwardMin>");
            // After the arrays, the remaining scalar entries of the weapon block return to the
            // value-attribute form.
            sb.AppendLine("				<fUvAnimationMult value=\"0.000000\" />");
            sb.AppendLine("				<fMiscGadgetVar value=\"0.000000\" />");
            sb.AppendLine("				<fWheelImpactOffset value=\"0.000000\" />");
            sb.AppendLine("			</Item>");
            // The NULL item fills the third and last slot of SubHandlingData.
            sb.AppendLine("			<Item type=\"NULL\" />");
            sb.AppendLine("		</SubHandlingData>");
            // These closing tags unwind the openings from the top of the method in reverse: Item,
            // then HandlingData, then the root.
            sb.AppendLine("	</Item>");
            sb.AppendLine("	</HandlingData>");
            sb.AppendLine("</CHandlingDataMgr>");
            // Returns the finished text. The builder is local to the call, so nothing carries over
            // to the next call.
            return sb.ToString();
        }
    }
}
