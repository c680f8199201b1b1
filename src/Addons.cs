/*
 * Writes a game DLC pack as an RPF archive named dlc.rpf into a chosen folder, filled with
 * generated XML meta files for one vehicle template picked by a string key. Create is the only
 * public entry point. It makes the folder and the archive and adds content.xml and setup2.xml at
 * the root. It then runs the one if block whose literal equals Type, which builds a fixed
 * directory tree, two nested archives and six meta files. Each private helper maps Type to a text
 * generator in another class, encodes the returned string as ASCII bytes and hands them back, or
 * returns null for a Type it does not list. The class keeps no state between calls, and the
 * outcome is reported only through message boxes.
 */
using CodeWalker.GameFiles;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Addon_Creator_Vehicles_1._4.Properties;
using System.IO;

namespace Addon_Creator_Vehicles.UI
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing carries over from one Create call to the
    /// next and the helpers can be called in any order. With no access modifier the class is
    /// internal to its assembly. Supporting a new template means adding its literal to Create and
    /// to every helper that builds a file for it. Any helper that lacks the literal returns null
    /// for that Type.
    /// </summary>
    class Addons
    {
        /// <summary>
        /// Type must equal one of the 34 literals tested below, compared ordinally and
        /// case-sensitively. Type2 reaches only the vehicles.meta generator. dlcName is passed to
        /// every generator and also names the mods archive. savePath is the folder that receives
        /// dlc.rpf. The method returns nothing, and exceptions from the try are caught here, so
        /// callers cannot learn the outcome from the return. The user sees it only in the message
        /// box.
        /// </summary>
        public static void Create(string Type, string Type2, string dlcName, string savePath)
        {
            // Declared before the try and set to null so the catch can tell whether the archive
            // was ever created. It stays null if the failure happens in Directory.CreateDirectory
            // or inside RpfFile.CreateNew itself.
            RpfFile dlcPack = null;
            // Every step, from folder creation to the success message, sits in this one try. The
            // first step that throws skips all later steps, including the success message, and
            // control moves straight to the catch.
            try
            {
                // Creates savePath together with any missing parent folders. An existing folder is
                // left as it is, so a second run into the same place gets past this line and
                // reaches the archive step again.
                Directory.CreateDirectory(savePath);

                // Creates dlc.rpf directly inside savePath with the OPEN encryption setting. Every
                // directory and file added later in this method goes under dlcPack.Root or under a
                // directory derived from it, so this call must come before all of them.
                dlcPack = RpfFile.CreateNew(savePath, "dlc.rpf", RpfEncryption.OPEN);

                //Creating meta file or dlc pack
                RpfFile.CreateFile(dlcPack.Root, "content.xml", CreateContent(Type, dlcName));
                // Both root files are requested before any type check runs, so they are attempted
                // for every Type. For a Type missing from CreateContent and CreateSetup2, the byte
                // arrays passed to these two calls are null.
                RpfFile.CreateFile(dlcPack.Root, "setup2.xml", CreateSetup2(Type, dlcName));

                #region Sedan
                // Each region is a separate if rather than an else-if chain. The literals are all
                // distinct, so at most one block runs per call. When Type matches none of them,
                // nothing is added beyond the two root files. Asea selects the sedan template.
                if (Type == "Asea")
                {
                    // x64 is kept in a variable because the second levels/gta5 chain hangs off it.
                    // It receives no files directly in this block.
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    // The inner call creates common at the archive root and the outer call creates
                    // data inside it, giving common/data. That folder receives the handling,
                    // dlctext, shop_vehicle and carvariations meta files.
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    // common/data/ai is the parent of vehiclelayouts.meta and holds nothing else.
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    // Builds common/data/levels/gta5 through two nested calls, and only
                    // vehicles.meta is written there. The name levels_gta5 refers to this common
                    // branch, not to the x64 branch created on the next line.
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    // The variable levels holds x64/levels/gta5, the parent of the vehicles and
                    // vehiclemods folders. Swapping it with levels_gta5 would put the nested
                    // archives into the common branch and vehicles.meta into the x64 branch.
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    // Creates x64/levels/gta5/vehicles, the folder that receives the nested
                    // vehicles.rpf on the line after next.
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    // Creates x64/levels/gta5/vehiclemods, which receives the mods archive named
                    // after the pack.
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    // Creates vehicles.rpf inside the vehicles folder with the same OPEN setting
                    // as the outer pack. The returned archive is discarded, so this method adds
                    // nothing to it.
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    // The archive name is built from dlcName. For dlcName "mycar" the entry is
                    // mycar_mods.rpf, placed at x64/levels/gta5/vehiclemods/mycar_mods.rpf. As
                    // with vehicles.rpf, the result is not kept and the archive gets no content
                    // here.
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // The handling text comes from CreateHandlimgSedan, which recognises only
                    // Asea. The five meta files that follow use the helpers that every block calls
                    // with its own Type.
                    RpfFile.CreateFile(data, "handling.meta", CreateHandlimgSedan(Type, dlcName));
                    // vehicles.meta goes into common/data/levels/gta5. It is the only file in the
                    // pack that depends on Type2, which CreateVehicles passes on to the sedan
                    // generator together with dlcName.
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    // vehiclelayouts.meta lands in common/data/ai. CreateVehiclelayouts calls the
                    // same generator for every listed Type, so this file differs between packs
                    // only through dlcName.
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    // dlctext.meta is placed beside handling.meta in common/data. Its generator
                    // receives only dlcName, so it is the same for every template given the same
                    // pack name.
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    // shop_vehicle.meta also goes into common/data. Like dlctext.meta, it comes
                    // from one generator shared by all 34 keys, with dlcName as its only input.
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // Asea belongs to the group that CreateCarvariations sends to
                    // DlcCarvariations.GenerateDlcCarvariations, the generator used by 25 of the
                    // 34 keys.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Compact
                // Blista selects the compact template. The directory tree, the nested archives and
                // the five shared meta files are built exactly as in the Asea block; only the
                // handling source differs.
                if (Type == "Blista")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    // For this template too, the mods archive name follows the pack. A pack named
                    // "city" gets x64/levels/gta5/vehiclemods/city_mods.rpf.
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // CreateHandlimgCompaq accepts only Blista and calls
                    // DlcHandlingBlista.GenerateHandlingBlista. Passing any other Type to it would
                    // return null instead of handling text.
                    RpfFile.CreateFile(data, "handling.meta", CreateHandlimgCompaq(Type, dlcName));
                    // For Blista, CreateVehicles calls DlcVehiclesBlista.GenerateVehiclesBlista
                    // with dlcName first and Type2 second.
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Buffalo
                // Buffalo selects the sport car template. Its tree, nested archives and shared
                // meta files match the other blocks.
                if (Type == "Buffalo")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // CreateHandlimgSportCar tests for Buffalo and calls
                    // DlcHandlingSportcar.GenerateHandlingSportcar. The sport car handling can be
                    // reached only through this key.
                    RpfFile.CreateFile(data, "handling.meta", CreateHandlimgSportCar(Type, dlcName));
                    // The Buffalo vehicles.meta comes from
                    // DlcVehicleBuffalo.GenerateDlcVehicleBuffalo, which gets dlcName and Type2.
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Adder
                // Adder selects the supercar template. As in every block, the folders are created
                // under the fresh dlcPack, so their names do not collide with an earlier block in
                // the same call.
                if (Type == "Adder")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // CreateHandlimgSupercar accepts only Adder and delegates to
                    // DlcHandlingSupercar.GenerateHandlingSupercar.
                    RpfFile.CreateFile(data, "handling.meta", CreateHandlimgSupercar(Type, dlcName));
                    // CreateVehicles maps Adder to DlcVehicleSupercar.GenerateDlcVehicleSupercar,
                    // so the supercar template's handling and vehicle entries come from two
                    // separate generator classes.
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Ambulance
                // The key is spelt Ambulan, and the same spelling appears in every helper. A
                // caller passing any other spelling, for example Ambulance, matches no block and
                // gets only the two root files.
                if (Type == "Ambulan")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // CreateHandlingServise serves three blocks: Ambulan, Police and Firetruk. It
                    // tests Type a second time to pick DlcHandlingAmbulan, DlcHandlingPolice or
                    // DlcHandlingFiretruk, so the correct Type must still be passed even though
                    // this block already matched it.
                    RpfFile.CreateFile(data, "handling.meta", CreateHandlingServise(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // Ambulan is one of the eight keys that CreateCarvariations sends to
                    // DlcCarvariations2.CreateCarvariations2 instead of the common generator.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Police
                // Police selects the police car template, another user of the shared service
                // handling helper.
                if (Type == "Police")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // Inside CreateHandlingServise, Police leads to
                    // DlcHandlingPolice.GenerateHandlingPolice.
                    RpfFile.CreateFile(data, "handling.meta", CreateHandlingServise(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // Like Ambulan, Police uses the DlcCarvariations2 generator for its
                    // carvariations.meta.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Firetruk
                // The key is spelt Firetruk, matching the literal used in each helper that handles
                // this template.
                if (Type == "Firetruk")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // Inside CreateHandlingServise, Firetruk leads to
                    // DlcHandlingFiretruk.GenerateHandlingFiretruk.
                    RpfFile.CreateFile(data, "handling.meta", CreateHandlingServise(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // Firetruk completes the trio of service types that CreateCarvariations routes
                    // to DlcCarvariations2.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Duster
                // Duster is the first of seven keys whose handling comes from GenerateHandlingAir.
                // The folder layout and archive names do not differ between these keys and the
                // road vehicles.
                if (Type == "Duster")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingAir serves the Duster, Jet, Shamal, Maverick,
                    // PoliceMaverick, Cargobob and Lazer blocks and picks the generator class by
                    // testing Type again. For Duster it calls
                    // DlcHandlingDuster.GenerateHandlingDuster.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // Duster uses the common DlcCarvariations generator, unlike PoliceMaverick,
                    // Cargobob and Lazer in the same air group.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Jet
                // Jet selects another template served by GenerateHandlingAir.
                if (Type == "Jet")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // For Jet, GenerateHandlingAir calls DlcHandlingJet.GenerateHandlingJet.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName));
                    // CreateVehicles maps Jet to DlcVehicleJet.GenerateDlcVehicleJet, which
                    // receives the same Type2 value as every other vehicles generator.
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Shamal
                // Shamal selects a further template from the air group.
                if (Type == "Shamal")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // For Shamal, GenerateHandlingAir calls
                    // DlcHandlingShamal.GenerateHandlingShamal.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Maverick/SawMavwrick
                // Only the literal Maverick is tested here, so this block is reached for that
                // exact key alone.
                if (Type == "Maverick")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // For Maverick, GenerateHandlingAir calls
                    // DlcHandlingMaverick.GenerateHandlingMaverick. PoliceMaverick has its own
                    // separate generator.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region PoliceMaverick
                // PoliceMaverick is a key of its own. The test is exact equality, not a prefix or
                // substring test, so it never overlaps with the Maverick block.
                if (Type == "PoliceMaverick")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // For PoliceMaverick, GenerateHandlingAir calls
                    // DlcHandlingMaverickPolice.GenerateHandlingMaverickPolice.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // Unlike plain Maverick, PoliceMaverick goes to DlcCarvariations2 for
                    // carvariations.meta.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Cargobob
                // This literal must stay identical, character for character, to the Cargobob key
                // in CreateVehicles, GenerateHandlingAir and the other helpers, because the
                // comparison is ordinal. A string that merely looks the same but is typed
                // differently would match none of them.
                if (Type == "Сargobob")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // For the Cargobob key, GenerateHandlingAir calls
                    // DlcHandlingCargobob.GenerateHandlingCargobob.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // The Cargobob key is routed to DlcCarvariations2 in CreateCarvariations.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Lazer
                // Lazer is the last of the seven keys that share GenerateHandlingAir.
                if (Type == "Lazer")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // For Lazer, GenerateHandlingAir calls DlcHandlingLazer.GenerateHandlingLazer.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingAir(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // Lazer's carvariations.meta comes from DlcCarvariations2, like the other two
                    // air keys outside the common group.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region BMX
                // BMX starts the run of blocks from here to the end, each of which has a
                // single-key handling helper of its own.
                if (Type == "BMX")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingBMX accepts only BMX and calls
                    // DlcHandlingBMX.GenerateHandlingBMX.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingBMX(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Benson
                // Benson selects its template. The folders and the nested vehicles.rpf and mods
                // archive are the same as in every block.
                if (Type == "Benson")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingBenson accepts only Benson and delegates to
                    // DlcHandlingBenson.GenerateHandlingBenson.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingBenson(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Biff
                // Biff selects its template, built like every other block.
                if (Type == "Biff")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingBiff accepts only Biff and calls
                    // DlcHandlingBiff.GenerateHandlingBiff.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingBiff(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Barracks
                // Barracks selects its template, which differs from the others in its
                // carvariations source as well as its handling.
                if (Type == "Barracks")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingBarracks accepts only Barracks and calls
                    // DlcHandlingBarracks.GenerateHandlingBarracks.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingBarracks(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // Barracks is the only key that CreateCarvariations sends to
                    // DlcCarvariations3.CreateCarvariations3.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Omnis
                // Omnis selects its template. All six meta files are written in this block, just
                // as in the others.
                if (Type == "Omnis")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingOmnis accepts only Omnis and calls
                    // DlcHandlingOmnis.GenerateHandlingOmnis.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingOmnis(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region PCJ-600
                // The hyphen is part of the key, so the caller must pass PCJ-600 exactly. The same
                // hyphenated literal appears in each helper.
                if (Type == "PCJ-600")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingPCJ accepts only PCJ-600 and calls
                    // DlcHandlingPCJ.GenerateHandlingPCJ.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingPCJ(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Sanchez/Sanchez2
                // Only the literal Sanchez is tested, so this block is reached for that exact key
                // alone.
                if (Type == "Sanchez")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingSANCHEZ accepts only Sanchez and calls
                    // DlcHandlingSANCHEZ.GenerateHandlingSANCHEZ.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingSANCHEZ(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Blazer
                // Blazer selects its template, built like every other block.
                if (Type == "Blazer")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingBLAZER accepts only Blazer and calls
                    // DlcHandlingBLAZER.GenerateHandlingBLAZER.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingBLAZER(Type, dlcName));
                    // For Blazer, CreateVehicles calls DlcVehiclesBLAZER.GenerateVehiclesBLAZER
                    // with dlcName and Type2.
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Bison/Bison2/Bison3
                // Only the literal Bison is tested, so this block is reached for that exact key
                // alone.
                if (Type == "Bison")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingBISON accepts only Bison and calls
                    // DlcHandlingBISON.GenerateHandlingBISON.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingBISON(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Bus
                // Bus selects its template. The tree and file names match the other blocks.
                if (Type == "Bus")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingBUS accepts only Bus and calls
                    // DlcHandlingBUS.GenerateHandlingBUS.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingBUS(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region SheriffSUV
                // SheriffSUV selects its template and is the only road vehicle key outside the
                // service trio that uses DlcCarvariations2.
                if (Type == "SheriffSUV")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingSheriffSUV accepts only SheriffSUV and delegates to
                    // DlcHandlingSheriffSUV.GenerateHandlingSheriffSUV.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingSheriffSUV(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // SheriffSUV is routed to DlcCarvariations2.CreateCarvariations2 in
                    // CreateCarvariations.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Burrito
                // Burrito selects its template, built like every other block.
                if (Type == "Burrito")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingBurrito accepts only Burrito and calls
                    // DlcHandlingBurrito.GenerateHandlingBurrito.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingBurrito(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Tractor2
                // The digit is part of the key, so Tractor2 must be passed exactly as written.
                if (Type == "Tractor2")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingTractor2 accepts only Tractor2 and calls
                    // DlcHandlingTractor2.GenerateHandlingTractor2.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingTractor2(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Towtruck
                // Towtruck selects its template, built like every other block.
                if (Type == "Towtruck")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingTowtruck accepts only Towtruck and calls
                    // DlcHandlingTowtruck.GenerateHandlingTowtruck.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingTowtruck(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Rhino
                // Rhino selects its template, which uses a dedicated handling helper and the
                // DlcCarvariations2 generator.
                if (Type == "Rhino")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingRhino accepts only Rhino and calls
                    // DlcHandlingRhino.GenerateHandlingRhino.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingRhino(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    // Rhino is one of the eight keys routed to
                    // DlcCarvariations2.CreateCarvariations2.
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region TerrstialTr4
                // The key tested is Tr4, and the helpers use the same literal.
                if (Type == "Tr4")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingTr4 accepts only Tr4 and calls
                    // DlcHandlingTr4.GenerateHandlingTr4.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingTr4(Type, dlcName));
                    // For Tr4, CreateVehicles uses DlcTrailerTr4.GenerateDlcTrailerTr4, one of
                    // only two vehicles generators drawn from a DlcTrailer class.
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region TrailerS2
                // TrailerS2 selects its template. Its archive layout is the same as for the
                // self-driven vehicles.
                if (Type == "TrailerS2")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingTrailerS2 accepts only TrailerS2 and calls
                    // DlcHandlingTrailerS2.GenerateHandlingTrailerS2.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingTrailerS2(Type, dlcName));
                    // TrailerS2 is the other key whose vehicles.meta comes from a DlcTrailer
                    // class, DlcTrailerTrailerS2.
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Jetmax
                // Jetmax selects its template. Its vehiclelayouts, dlctext, shop_vehicle and root
                // files come from the same shared generators as everything else.
                if (Type == "Jetmax")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingJetmax accepts only Jetmax and calls
                    // DlcHandlingJetmax.GenerateHandlingJetmax.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingJetmax(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Marquis
                // Marquis selects its template, built like every other block.
                if (Type == "Marquis")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingMarquis accepts only Marquis and calls
                    // DlcHandlingMarquis.GenerateHandlingMarquis.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingMarquis(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion
                #region Seashark2/Seashark3
                // Only the literal Seashark2 is tested. It is the last block, and after it control
                // goes straight to the success message.
                if (Type == "Seashark2")
                {
                    RpfDirectoryEntry x64 = RpfFile.CreateDirectory(dlcPack.Root, "x64");
                    RpfDirectoryEntry data = RpfFile.CreateDirectory(RpfFile.CreateDirectory(dlcPack.Root, "common"), "data");
                    RpfDirectoryEntry ai = RpfFile.CreateDirectory(data, "ai");
                    RpfDirectoryEntry levels_gta5 = RpfFile.CreateDirectory(RpfFile.CreateDirectory(data, "levels"), "gta5");
                    RpfDirectoryEntry levels = RpfFile.CreateDirectory(RpfFile.CreateDirectory(x64, "levels"), "gta5");
                    RpfDirectoryEntry vehicles = RpfFile.CreateDirectory(levels, "vehicles");
                    RpfDirectoryEntry vehiclemods = RpfFile.CreateDirectory(levels, "vehiclemods");
                    RpfFile.CreateNew(vehicles, "vehicles.rpf", RpfEncryption.OPEN);
                    RpfFile.CreateNew(vehiclemods, dlcName + "_mods.rpf", RpfEncryption.OPEN);


                    // GenerateHandlingSeashark2 accepts only Seashark2 and calls
                    // DlcHandlingSeashark2.GenerateHandlingSeashark2.
                    RpfFile.CreateFile(data, "handling.meta", GenerateHandlingSeashark2(Type, dlcName));
                    RpfFile.CreateFile(levels_gta5, "vehicles.meta", CreateVehicles(Type, Type2, dlcName));
                    RpfFile.CreateFile(ai, "vehiclelayouts.meta", CreateVehiclelayouts(Type, dlcName));
                    RpfFile.CreateFile(data, "dlctext.meta", CreateDlcText(Type, dlcName));
                    RpfFile.CreateFile(data, "shop_vehicle.meta", CreateShopVeh(Type, dlcName));
                    RpfFile.CreateFile(data, "carvariations.meta", CreateCarvariations(Type, dlcName));
                }
                #endregion

                // Reached only when every call above returned without throwing, which includes the
                // case where no block matched Type. The message names the folder, not the dlc.rpf
                // path inside it.
                MessageBox.Show("Successfully created dlc pack at: " + savePath);
            }
            catch (Exception ex)
            {
                // Any exception thrown anywhere in the try ends here. That covers folder creation,
                // archive writing and every generator. A dlc.rpf that this call created is
                // deleted, so a failed pack does not block the next attempt; an existing one that
                // caused the failure stays. The exception text tells the user what went wrong.
                if (dlcPack != null) File.Delete(Path.Combine(savePath, "dlc.rpf"));
                MessageBox.Show("Error dlc pack not created at: " + savePath + "\n" + ex.Message);
            }
        }

        #region Handling of meta file
        /// <summary>
        /// Returns ASCII bytes of handling text for Ambulan, Police or Firetruk, each from its own
        /// generator class, and null for any other Type. The tests are independent ifs, so a later
        /// match would overwrite an earlier one, but the three keys are distinct.
        /// </summary>
        private static byte[] CreateHandlingServise(string Type, string dlcName)
        {
            // Starts as null, which is what the caller receives when no test below matches.
            byte[] handlingData = null;
            // Encoding.ASCII replaces every character outside the 7-bit range with '?'. A dlcName
            // such as "voiture_é" therefore reaches the file as "voiture_?" wherever a generator
            // inserts it, and the same holds for every helper in this class.
            if (Type == "Ambulan") handlingData = Encoding.ASCII.GetBytes(DlcHandlingAmbulan.GenerateDlcHandlingAmbulan(dlcName));
            if (Type == "Police") handlingData = Encoding.ASCII.GetBytes(DlcHandlingPolice.GenerateHandlingPolice(dlcName));
            if (Type == "Firetruk") handlingData = Encoding.ASCII.GetBytes(DlcHandlingFiretruk.GenerateHandlingFiretruk(dlcName));
            return handlingData;
        }
        /// <summary>
        /// Wraps DlcHandlingSedan.GenerateHandlingSedan for the Asea key only. Any other Type
        /// yields null.
        /// </summary>
        private static byte[] CreateHandlimgSedan(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Asea") handlingData = Encoding.ASCII.GetBytes(DlcHandlingSedan.GenerateHandlingSedan(dlcName));
            return handlingData;
        }
        #endregion
        #region Vehiclelayouts of meta file
        /// <summary>
        /// All 34 keys call the same generator, DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta, so
        /// Type only decides between real bytes and null, and the list acts as an allow-list. A key
        /// left out here gets a null vehiclelayouts.meta even if its Create block exists.
        /// </summary>
        private static byte[] CreateVehiclelayouts(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Asea") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Blista") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Buffalo") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Adder") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Ambulan") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Police") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Firetruk") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Duster") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Jet") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Shamal") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Maverick") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "PoliceMaverick") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Сargobob") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Lazer") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "BMX") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Benson") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Biff") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Barracks") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Omnis") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "PCJ-600") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Sanchez") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Blazer") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Bison") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Bus") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "SheriffSUV") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Burrito") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Tractor2") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Towtruck") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Rhino") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Tr4") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "TrailerS2") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Jetmax") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Marquis") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            if (Type == "Seashark2") handlingData = Encoding.ASCII.GetBytes(DlcVehiclelayouts.GenerateDlcVehiclelayoutsMeta(dlcName));
            // Returns null when Type is not one of the listed keys, and the generated layout bytes
            // otherwise.
            return handlingData;
        }
        #endregion
        #region Handling sport car of meta file
        /// <summary>
        /// Wraps DlcHandlingSportcar.GenerateHandlingSportcar for the Buffalo key only. Any other
        /// Type yields null.
        /// </summary>
        private static byte[] CreateHandlimgSportCar(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Buffalo") handlingData = Encoding.ASCII.GetBytes(DlcHandlingSportcar.GenerateHandlingSportcar(dlcName));
            return handlingData;
        }
        #endregion
        #region Supercar
        /// <summary>
        /// Wraps DlcHandlingSupercar.GenerateHandlingSupercar for the Adder key only. Other Type
        /// values return null.
        /// </summary>
        private static byte[] CreateHandlimgSupercar(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Adder") handlingData = Encoding.ASCII.GetBytes(DlcHandlingSupercar.GenerateHandlingSupercar(dlcName));
            return handlingData;
        }
        #endregion
        #region Handling Compact of meta file
        /// <summary>
        /// Wraps DlcHandlingBlista.GenerateHandlingBlista for the Blista key only. Despite the
        /// compact label, the key checked is Blista.
        /// </summary>
        private static byte[] CreateHandlimgCompaq(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Blista") handlingData = Encoding.ASCII.GetBytes(DlcHandlingBlista.GenerateHandlingBlista(dlcName));
            return handlingData;
        }
        #endregion
        #region BMX
        /// <summary>
        /// Single-key wrapper: BMX gives the encoded DlcHandlingBMX text, and any other Type gives
        /// null.
        /// </summary>
        private static byte[] GenerateHandlingBMX(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "BMX") handlingData = Encoding.ASCII.GetBytes(DlcHandlingBMX.GenerateHandlingBMX(dlcName));
            return handlingData;
        }
        #endregion
        #region Benson
        /// <summary>
        /// Single-key wrapper for Benson around DlcHandlingBenson.GenerateHandlingBenson. It
        /// returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingBenson(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Benson") handlingData = Encoding.ASCII.GetBytes(DlcHandlingBenson.GenerateHandlingBenson(dlcName));
            return handlingData;
        }
        #endregion
        #region Biff
        /// <summary>
        /// Single-key wrapper for Biff around DlcHandlingBiff.GenerateHandlingBiff. It returns null
        /// for everything else.
        /// </summary>
        private static byte[] GenerateHandlingBiff(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Biff") handlingData = Encoding.ASCII.GetBytes(DlcHandlingBiff.GenerateHandlingBiff(dlcName));
            return handlingData;
        }
        #endregion
        #region Barracks
        /// <summary>
        /// Single-key wrapper for Barracks around DlcHandlingBarracks.GenerateHandlingBarracks. It
        /// returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingBarracks(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Barracks") handlingData = Encoding.ASCII.GetBytes(DlcHandlingBarracks.GenerateHandlingBarracks(dlcName));
            return handlingData;
        }
        #endregion
        #region Omnis
        /// <summary>
        /// Single-key wrapper for Omnis around DlcHandlingOmnis.GenerateHandlingOmnis. It returns
        /// null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingOmnis(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Omnis") handlingData = Encoding.ASCII.GetBytes(DlcHandlingOmnis.GenerateHandlingOmnis(dlcName));
            return handlingData;
        }
        #endregion
        #region PCJ-600
        /// <summary>
        /// Single-key wrapper for the hyphenated PCJ-600 key around
        /// DlcHandlingPCJ.GenerateHandlingPCJ. It returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingPCJ(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "PCJ-600") handlingData = Encoding.ASCII.GetBytes(DlcHandlingPCJ.GenerateHandlingPCJ(dlcName));
            return handlingData;
        }
        #endregion
        #region Sanchez/Sanchez2
        /// <summary>
        /// Single-key wrapper for Sanchez around DlcHandlingSANCHEZ.GenerateHandlingSANCHEZ. It
        /// returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingSANCHEZ(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Sanchez") handlingData = Encoding.ASCII.GetBytes(DlcHandlingSANCHEZ.GenerateHandlingSANCHEZ(dlcName));
            return handlingData;
        }
        #endregion
        #region Blazer
        /// <summary>
        /// Single-key wrapper for Blazer around DlcHandlingBLAZER.GenerateHandlingBLAZER. It
        /// returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingBLAZER(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Blazer") handlingData = Encoding.ASCII.GetBytes(DlcHandlingBLAZER.GenerateHandlingBLAZER(dlcName));
            return handlingData;
        }
        #endregion
        #region Bison/Bison2/Bison3
        /// <summary>
        /// Single-key wrapper for Bison around DlcHandlingBISON.GenerateHandlingBISON. It returns
        /// null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingBISON(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Bison") handlingData = Encoding.ASCII.GetBytes(DlcHandlingBISON.GenerateHandlingBISON(dlcName));
            return handlingData;
        }
        #endregion
        #region Bus
        /// <summary>
        /// Single-key wrapper for Bus around DlcHandlingBUS.GenerateHandlingBUS. It returns null
        /// for everything else.
        /// </summary>
        private static byte[] GenerateHandlingBUS(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Bus") handlingData = Encoding.ASCII.GetBytes(DlcHandlingBUS.GenerateHandlingBUS(dlcName));
            return handlingData;
        }
        #endregion
        #region SheriffSUV
        /// <summary>
        /// Single-key wrapper for SheriffSUV around
        /// DlcHandlingSheriffSUV.GenerateHandlingSheriffSUV. It returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingSheriffSUV(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "SheriffSUV") handlingData = Encoding.ASCII.GetBytes(DlcHandlingSheriffSUV.GenerateHandlingSheriffSUV(dlcName));
            return handlingData;
        }
        #endregion
        #region Burrito
        /// <summary>
        /// Single-key wrapper for Burrito around DlcHandlingBurrito.GenerateHandlingBurrito. It
        /// returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingBurrito(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Burrito") handlingData = Encoding.ASCII.GetBytes(DlcHandlingBurrito.GenerateHandlingBurrito(dlcName));
            return handlingData;
        }
        #endregion
        #region Tractor2
        /// <summary>
        /// Single-key wrapper for Tractor2 around DlcHandlingTractor2.GenerateHandlingTractor2. It
        /// returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingTractor2(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Tractor2") handlingData = Encoding.ASCII.GetBytes(DlcHandlingTractor2.GenerateHandlingTractor2(dlcName));
            return handlingData;
        }
        #endregion
        #region Towtruck
        /// <summary>
        /// Single-key wrapper for Towtruck around DlcHandlingTowtruck.GenerateHandlingTowtruck. It
        /// returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingTowtruck(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Towtruck") handlingData = Encoding.ASCII.GetBytes(DlcHandlingTowtruck.GenerateHandlingTowtruck(dlcName));
            return handlingData;
        }
        #endregion
        #region Rhino
        /// <summary>
        /// Single-key wrapper for Rhino around DlcHandlingRhino.GenerateHandlingRhino. It returns
        /// null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingRhino(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Rhino") handlingData = Encoding.ASCII.GetBytes(DlcHandlingRhino.GenerateHandlingRhino(dlcName));
            return handlingData;
        }
        #endregion
        #region TerrstialTr4
        /// <summary>
        /// Single-key wrapper for Tr4 around DlcHandlingTr4.GenerateHandlingTr4. It returns null
        /// for everything else.
        /// </summary>
        private static byte[] GenerateHandlingTr4(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Tr4") handlingData = Encoding.ASCII.GetBytes(DlcHandlingTr4.GenerateHandlingTr4(dlcName));
            return handlingData;
        }
        #endregion
        #region TrailerS2
        /// <summary>
        /// Single-key wrapper for TrailerS2 around DlcHandlingTrailerS2.GenerateHandlingTrailerS2.
        /// It returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingTrailerS2(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "TrailerS2") handlingData = Encoding.ASCII.GetBytes(DlcHandlingTrailerS2.GenerateHandlingTrailerS2(dlcName));
            return handlingData;
        }
        #endregion
        #region Jetmax
        /// <summary>
        /// Single-key wrapper for Jetmax around DlcHandlingJetmax.GenerateHandlingJetmax. It
        /// returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingJetmax(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Jetmax") handlingData = Encoding.ASCII.GetBytes(DlcHandlingJetmax.GenerateHandlingJetmax(dlcName));
            return handlingData;
        }
        #endregion
        #region Marquis
        /// <summary>
        /// Single-key wrapper for Marquis around DlcHandlingMarquis.GenerateHandlingMarquis. It
        /// returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingMarquis(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Marquis") handlingData = Encoding.ASCII.GetBytes(DlcHandlingMarquis.GenerateHandlingMarquis(dlcName));
            return handlingData;
        }
        #endregion
        #region Seashark2/Seashark3
        /// <summary>
        /// Single-key wrapper for Seashark2 around DlcHandlingSeashark2.GenerateHandlingSeashark2.
        /// It returns null for everything else.
        /// </summary>
        private static byte[] GenerateHandlingSeashark2(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Seashark2") handlingData = Encoding.ASCII.GetBytes(DlcHandlingSeashark2.GenerateHandlingSeashark2(dlcName));
            return handlingData;
        }
        #endregion

        #region DlcText of meta file
        /// <summary>
        /// Produces dlctext.meta bytes from DlcText.GenerateDlcTextMeta for each of the 34 keys.
        /// The output depends only on dlcName, and Type acts as an allow-list. A key not listed
        /// here gets null.
        /// </summary>
        private static byte[] CreateDlcText(string Type, string dlcName)
        {
            // Remains null unless one of the listed keys matches.
            byte[] dlctextData = null;

            if (Type == "Asea") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Blista") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Buffalo") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Adder") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Ambulan") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Police") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Firetruk") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Duster") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Jet") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Shamal") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Maverick") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "PoliceMaverick") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Сargobob") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Lazer") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "BMX") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Benson") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Biff") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Barracks") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Omnis") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "PCJ-600") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Sanchez") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Blazer") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Bison") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Bus") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "SheriffSUV") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Burrito") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Tractor2") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Towtruck") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Rhino") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Tr4") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "TrailerS2") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Jetmax") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Marquis") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            if (Type == "Seashark2") dlctextData = Encoding.ASCII.GetBytes(DlcText.GenerateDlcTextMeta(dlcName));
            return dlctextData;
        }
        #endregion
        #region Vehicles of meta file
        /// <summary>
        /// The only helper that takes Type2, and the one whose generator differs for every key.
        /// Each of the 34 generators receives dlcName first and Type2 second, so the argument order
        /// must be kept when adding a key.
        /// </summary>
        private static byte[] CreateVehicles(string Type, string Type2, string dlcName)
        {
            // Stays null for a Type not listed here, and in that case no vehicles.meta content is
            // generated.
            byte[] vehiclesData = null;

            if (Type == "Asea") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleSedan.GenerateDlcVehicleSedan(dlcName, Type2));
            if (Type == "Blista") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesBlista.GenerateVehiclesBlista(dlcName, Type2));
            if (Type == "Buffalo") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleBuffalo.GenerateDlcVehicleBuffalo(dlcName, Type2));
            if (Type == "Adder") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleSupercar.GenerateDlcVehicleSupercar(dlcName, Type2));
            if (Type == "Ambulan") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleAmbulance.GenerateDlcAmbulance(dlcName, Type2));
            if (Type == "Police") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclePolice.GenerateDlcPolice(dlcName, Type2));
            if (Type == "Firetruk") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleFiretruk.GenerateDlcFiretruk(dlcName, Type2));
            if (Type == "Duster") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleDuster.GenerateDlcVehicleDuster(dlcName, Type2));
            if (Type == "Jet") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleJet.GenerateDlcVehicleJet(dlcName, Type2));
            if (Type == "Shamal") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleShamal.GenerateDlcVehicleShamal(dlcName, Type2));
            if (Type == "Maverick") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleMaverick.GenerateDlcVehicleMaverick(dlcName, Type2));
            if (Type == "PoliceMaverick") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleMaverickPolice.GenerateDlcVehicleMaverickPolice(dlcName, Type2));
            if (Type == "Сargobob") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleCargobob.GenerateDlcVehicleCargobob(dlcName, Type2));
            if (Type == "Lazer") vehiclesData = Encoding.ASCII.GetBytes(DlcVehicleLazer.GenerateDlcVehicleLazer(dlcName, Type2));
            if (Type == "BMX") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesBMX.GenerateDlcVehicleBMX(dlcName, Type2));
            if (Type == "Benson") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesBenson.GenerateDlcVehicleBenson(dlcName, Type2));
            if (Type == "Biff") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesBiff.GenerateDlcVehiclesBiff(dlcName, Type2));
            if (Type == "Barracks") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesBarracks.GenerateDlcVehiclesBarracks(dlcName, Type2));
            if (Type == "Omnis") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesOmnis.GenerateDlcVehiclesOmnis(dlcName, Type2));
            if (Type == "PCJ-600") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesPCJ.GenerateDlcVehiclesPCJ(dlcName, Type2));
            if (Type == "Sanchez") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesSANCHEZ.GenerateDlcVehiclesSANCHEZ(dlcName, Type2));
            if (Type == "Blazer") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesBLAZER.GenerateVehiclesBLAZER(dlcName, Type2));
            if (Type == "Bison") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesBISON.GenerateDlcVehiclesBISON(dlcName, Type2));
            if (Type == "Bus") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesBUS.GenerateDlcVehiclesBUS(dlcName, Type2));
            if (Type == "SheriffSUV") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesSheriffSUV.GenerateDlcVehiclesSheriffSUV(dlcName, Type2));
            if (Type == "Burrito") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesBurrito.GenerateDlcVehiclesBurrito(dlcName, Type2));
            if (Type == "Tractor2") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesTractor2.GenerateDlcVehiclesTractor2(dlcName, Type2));
            if (Type == "Towtruck") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesTowtruck.GenerateDlcVehiclesTowtruck(dlcName, Type2));
            if (Type == "Rhino") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesRhino.GenerateDlcVehiclesRhino(dlcName, Type2));
            // Tr4 and TrailerS2 draw their vehicle entries from DlcTrailer classes rather than
            // DlcVehicle or DlcVehicles classes.
            if (Type == "Tr4") vehiclesData = Encoding.ASCII.GetBytes(DlcTrailerTr4.GenerateDlcTrailerTr4(dlcName, Type2));
            if (Type == "TrailerS2") vehiclesData = Encoding.ASCII.GetBytes(DlcTrailerTrailerS2.GenerateDlcTrailerTrailerS2(dlcName, Type2));
            if (Type == "Jetmax") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesJetmax.GenerateDlcVehicelJetmax(dlcName, Type2));
            if (Type == "Marquis") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesMarquis.GenerateDlcVehicelMarquis(dlcName, Type2));
            if (Type == "Seashark2") vehiclesData = Encoding.ASCII.GetBytes(DlcVehiclesSeashark2.GenerateDlcVehicleSeashark2(dlcName, Type2));
            return vehiclesData;
        }
        #endregion
        #region ShopVeh of meta file
        /// <summary>
        /// Produces shop_vehicle.meta bytes from ShopVehicle.GenerateShopVehicleMeta for all 34
        /// keys. The content varies only with dlcName, and an unlisted Type gives null.
        /// </summary>
        private static byte[] CreateShopVeh(string Type, string dlcName)
        {
            // Null is the result for any Type that none of the following tests match.
            byte[] shoppingData = null;

            if (Type == "Asea") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Blista") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Buffalo") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Adder") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Ambulan") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Police") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Firetruk") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Duster") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Jet") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Shamal") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Maverick") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "PoliceMaverick") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Сargobob") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Lazer") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "BMX") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Benson") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Biff") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Barracks") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Omnis") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "PCJ-600") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Sanchez") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Blazer") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Bison") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Bus") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "SheriffSUV") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Burrito") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Tractor2") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Towtruck") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Rhino") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Tr4") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "TrailerS2") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Jetmax") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Marquis") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            if (Type == "Seashark2") shoppingData = Encoding.ASCII.GetBytes(ShopVehicle.GenerateShopVehicleMeta(dlcName));
            return shoppingData;
        }
        #endregion
        #region Carvariations of meta file
        /// <summary>
        /// Chooses among three generators. Barracks uses DlcCarvariations3. Ambulan, Police,
        /// Firetruk, PoliceMaverick, Cargobob, Lazer, SheriffSUV and Rhino use DlcCarvariations2.
        /// The remaining 25 keys use DlcCarvariations. Moving a key between groups changes only
        /// which generator its carvariations.meta comes from.
        /// </summary>
        private static byte[] CreateCarvariations(string Type, string dlcName)
        {
            byte[] carvariationsData = null;

            if (Type == "Asea") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Blista") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Buffalo") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Adder") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            // First key in the DlcCarvariations2 group. Note that its method is named
            // CreateCarvariations2 rather than Generate.
            if (Type == "Ambulan") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations2.CreateCarvariations2(dlcName));
            if (Type == "Police") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations2.CreateCarvariations2(dlcName));
            if (Type == "Firetruk") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations2.CreateCarvariations2(dlcName));
            if (Type == "Duster") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Jet") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Shamal") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Maverick") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "PoliceMaverick") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations2.CreateCarvariations2(dlcName));
            if (Type == "Сargobob") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations2.CreateCarvariations2(dlcName));
            if (Type == "Lazer") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations2.CreateCarvariations2(dlcName));
            if (Type == "BMX") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Benson") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Biff") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            // Barracks is the only caller of DlcCarvariations3.CreateCarvariations3.
            if (Type == "Barracks") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations3.CreateCarvariations3(dlcName));
            if (Type == "Omnis") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "PCJ-600") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Sanchez") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Blazer") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Bison") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Bus") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "SheriffSUV") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations2.CreateCarvariations2(dlcName));
            if (Type == "Burrito") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Tractor2") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Towtruck") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Rhino") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations2.CreateCarvariations2(dlcName));
            if (Type == "Tr4") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "TrailerS2") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Jetmax") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Marquis") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            if (Type == "Seashark2") carvariationsData = Encoding.ASCII.GetBytes(DlcCarvariations.GenerateDlcCarvariations(dlcName));
            return carvariationsData;
        }
        #endregion

        #region Using for air-car transport (duster, jet...)
        /// <summary>
        /// Serves seven keys: Duster, Jet, Shamal, Maverick, PoliceMaverick, Cargobob and Lazer.
        /// Each maps to its own DlcHandling class, and any other Type returns null.
        /// </summary>
        private static byte[] GenerateHandlingAir(string Type, string dlcName)
        {
            byte[] handlingData = null;
            if (Type == "Duster") handlingData = Encoding.ASCII.GetBytes(DlcHandlingDuster.GenerateHandlingDuster(dlcName));
            if (Type == "Jet") handlingData = Encoding.ASCII.GetBytes(DlcHandlingJet.GenerateHandlingJet(dlcName));
            if (Type == "Shamal") handlingData = Encoding.ASCII.GetBytes(DlcHandlingShamal.GenerateHandlingShamal(dlcName));
            if (Type == "Maverick") handlingData = Encoding.ASCII.GetBytes(DlcHandlingMaverick.GenerateHandlingMaverick(dlcName));
            if (Type == "PoliceMaverick") handlingData = Encoding.ASCII.GetBytes(DlcHandlingMaverickPolice.GenerateHandlingMaverickPolice(dlcName));
            // This literal must match the one in Create's Cargobob block exactly for the Cargobob
            // pack to get handling text.
            if (Type == "Сargobob") handlingData = Encoding.ASCII.GetBytes(DlcHandlingCargobob.GenerateHandlingCargobob(dlcName));
            if (Type == "Lazer") handlingData = Encoding.ASCII.GetBytes(DlcHandlingLazer.GenerateHandlingLazer(dlcName));
            return handlingData;
        }
        #endregion

        #region Content of main meta file
        /// <summary>
        /// Called once at the start of Create, before any template block. All 34 keys use
        /// GenerateMetaData.GenerateContentXML, so content.xml varies only with dlcName. An
        /// unlisted Type leaves null for the root file.
        /// </summary>
        private static byte[] CreateContent(string Type, string dlcName)
        {
            byte[] contentData = null;

            if (Type == "Asea") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Blista") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Buffalo") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Adder") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Ambulan") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Police") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Firetruk") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Duster") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Jet") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Shamal") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Maverick") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "PoliceMaverick") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Сargobob") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Lazer") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "BMX") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Benson") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Biff") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Barracks") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Omnis") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "PCJ-600") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Sanchez") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Blazer") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Bison") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Bus") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "SheriffSUV") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Burrito") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Tractor2") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Towtruck") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Rhino") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Tr4") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "TrailerS2") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Jetmax") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Marquis") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            if (Type == "Seashark2") contentData = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateContentXML(dlcName));
            // Returns the content.xml bytes, or null when Type matched nothing.
            return contentData;
        }
        #endregion

        #region Content of Setup2 file
        /// <summary>
        /// Also called before the template blocks. Every listed key uses
        /// GenerateMetaData.GenerateSetup2XML with dlcName, and unlisted keys get null.
        /// </summary>
        private static byte[] CreateSetup2(string Type, string dlcName)
        {
            byte[] setup2Data = null;

            if (Type == "Asea") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Blista") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Buffalo") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Adder") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Ambulan") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Police") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Firetruk") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Duster") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Jet") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Shamal") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Maverick") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "PoliceMaverick") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Сargobob") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Lazer") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "BMX") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Benson") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Biff") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Barracks") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Omnis") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "PCJ-600") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Sanchez") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Blazer") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Bison") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Bus") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "SheriffSUV") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Burrito") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Tractor2") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Towtruck") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Rhino") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Tr4") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "TrailerS2") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Jetmax") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Marquis") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            if (Type == "Seashark2") setup2Data = Encoding.ASCII.GetBytes(GenerateMetaData.GenerateSetup2XML(dlcName));
            // Returns the setup2.xml bytes, or null when Type matched none of the keys above.
            return setup2Data;
        }
        #endregion
    }
}
