using System;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
   public Dictionary<string, TerrainData> terrainList = new Dictionary<string, TerrainData>();
   public Dictionary<TerrainPickerRegionType, AnimalCollective> animalList = new Dictionary<TerrainPickerRegionType, AnimalCollective>();
   private Class playerGroupingClass = new Class("player Grouping");

   //****************************
   // External Constants
   //****************************
   private string m_DefaultTerrain = "Greek Isles";

   private string m_MapSize = "Standard";
   private string m_MapType = "water";

   /// <summary>
   /// Used only to derive the map side length; the multiplier below drives the object counts.
   /// </summary>
   private int m_PlayerTiles = 32000;// should be x tiles for each player, if it were all land area.
   private int m_PlayerTilesS = 22000;
   private int m_PlayerTilesL = 42000;
   /// <summary>
   /// Every resource count below is a fixed base times this multiplier, so Small, Standard and
   /// Large give 1x, 2x and 4x the base amounts.
   /// </summary>
   private int m_MapSizeMultiplier = 2;
   private int m_MapSizeMultiplierS = 1;
   private int m_MapSizeMultiplierL = 4;

   private string m_PopupTextResourceBonus = "{61954}";

   //****************************
   // Internal Script Constants
   //****************************

   private int m_CurrentCTTriggerIndex = 1001;
   /// <summary>
   /// Trigger indices begin at 1001, the same start as _gtCurrentTrackingIndex.
   /// </summary>
   private int m_CurrentCHTriggerIndex = 1001;
   private int m_TechStatusActive = 2;
   private int m_TechStatusObtainable = 1;

   /// <summary>
   /// Each row here lines up with the same row in the three age tables below; keep the row order in
   /// all four in step.
   /// </summary>
   private int[] m_TechData_Start = {74, 113, 780, 833, 1916, 1420, 1576, 2364};
   private int[,] m_TechData_Age = {
      {0, 1, 2},
      {110, 111, 112},
      {773, 774, 775},
      {830, 831, 832},
      {1917, 1918, 1919},
      {1483, 1418, 1419},
      {1573, 1574, 1575},
      {2365, 2366, 2367}
   };

   private int[,] m_TechData_ChampionAge = {
      {0, 1498, 1179},
      {110, 111, 112},
      {1777, 1499, 1181},
      {1757, 1500, 1180},
      {1917, 1992, 1993},
      {1483, 1501, 1505},
      {1744, 1646, 1648},
      {2365, 2467, 2468}
   };

   /// <summary>
   /// A value of -1 marks an age that has no dummy tech for that row.
   /// </summary>
   private int[,] m_TechData_DummyAge = {
      {-1, -1, -1},
      {442, 443, 444},
      {-1, -1, -1},
      {-1, -1, -1},
      {-1, -1, -1},
      {1484, -1, -1},
      {-1, -1, -1},
      {-1, -1, -1}
   };

   private int _gtCurrentTrackingIndex = 1001;
   /// <summary>
   /// 8 levels per tier across 40 levels gives the 5 tiers that the nugget arrays hold.
   /// </summary>
   private readonly int _gtLevelsPerTier = 8;
   private readonly int _gtMaxPlayerLevel = 40;
   /// <summary>
   /// Each of these arrays holds five entries, one for each tier.
   /// </summary>
   private readonly float[] _gtNuggetHp = {150f, 180f, 225f, 450f, 700f};
   private readonly float[] _gtNuggetMeleeDps = {0.18f, 0.18f, 0.27f, 0.55f, 0.7f};
   private readonly float[] _gtNuggetRangedDps = {0.15f, 0.15f, 0.27f, 0.55f, 0.7f};
   private readonly string _gtPlayerTier = "GT_PlayerTier";
   private readonly int _gtStartingPlayerLevel = 20;

   public override void Main()
   {

      UtilsGT_PreInit();

      SetStatusText("", 0.01f);

      // Picks the map size
      m_MapSize = VariableGet("mapSize", m_MapSize);

      // The comparison ignores case, so "small" and "SMALL" match too. Any value other than Small
      // or Large keeps the Standard tiles (32000) and multiplier (2).
      if (string.Compare(m_MapSize, "Small", true) == 0)  {
         m_PlayerTiles = m_PlayerTilesS;
         m_MapSizeMultiplier = m_MapSizeMultiplierS;
      }
      else if (string.Compare(m_MapSize, "Large", true) == 0)  {
         m_PlayerTiles = m_PlayerTilesL;
         m_MapSizeMultiplier = m_MapSizeMultiplierL;
      }

      // Map side is twice the square root of the per-player tile budget: 32000 gives 357, 22000
      // gives 296, 42000 gives 409. The cast truncates, so the side is always rounded down.
      int size = (int)(2.0 * Math.Sqrt(m_PlayerTiles));
      Info("Map size=" + size + "m x " + size + "m");
      SetMapSize(size, size);

      GetTerrain(m_DefaultTerrain);

      InitializeAsWater(waterType, 5f, 2f);

      // Set up map type.
      SetMapType(m_MapType);

      SetStatusText("", 0.10f);

      // ********************************************
      // Description: Initialize and register all classes.
      //              Note: The initial default avoidance is set up here as well
      // ********************************************

      // Player placement classes.

      Class playerClassID          = new Class("player");
      Class cliffClassID           = new Class("cliff");
      Class forestClassID          = new Class("forest");
      Class waterClassID           = new Class("Water");
      Class objectiveItemsClassID  = new Class("questTargets");
      Class questAreaClassID       = new Class("questArea");
      Class hillClassID            = new Class("hill");


      // Constraints

      Constraint avoidAll             = new ClassDistanceConstraint("avoid all", Class.All, 2.0f);
      // The false flag makes this an avoid-land-type distance constraint with a 5 m radius; the
      // true flag in landConstraint below inverts that choice.
      Constraint avoidWater           = new TerrainDistanceConstraint("avoid water", "Land", false, 5.0f);
      Constraint landConstraint       = new TerrainDistanceConstraint("land constraint", "Land", true, 3.0f);

      Constraint AvoidPlayer          = new ClassDistanceConstraint("keep away from the player", playerClassID, 35.0f);
      Constraint AvoidQuestAreas      = new ClassDistanceConstraint("keep away from quest areas", questAreaClassID, 20.0f);

      Constraint objectiveItemConstraint =  new ClassDistanceConstraint("quest target constraint", objectiveItemsClassID, 5.0f);
      // The 30 m distance keeps predators well away from quest targets; other objects only keep 5
      // m from them.
      Constraint objectiveItemConstraintFar  = new ClassDistanceConstraint("quest target constraint far", objectiveItemsClassID, 30.0f);

      Constraint avoidCliffs         = new ClassDistanceConstraint("avoid cliffs", cliffClassID, 5.0f);
      Constraint avoidForest         = new ClassDistanceConstraint("avoid forest", forestClassID, 5.0f);

      Constraint forestObjConstraint =  new TypeDistanceConstraint("forest", "resource", 4.0f);

      Constraint forestConstraint    = new ClassDistanceConstraint("forest vs forest", forestClassID, 40.0f);

      Constraint GoldVsGold          = new TypeDistanceConstraint("gold vs gold", "MineGold", 75.0f);
      Constraint StoneVsStone        = new TypeDistanceConstraint("stone vs stone", "MineStone", 75.0f);
      Constraint DeerVsDeer          = new TypeDistanceConstraint("deer vs deer", huntableType, 25.0f);
      // The buffer widens the spacing around mines so herds do not crowd against gold.
      Constraint DeervsGold          = new TypeDistanceConstraint("deer vs gold", "gold", 5.0f);
      DeervsGold.SetBufferDistance(10.0f);

      Constraint DeerVsStone         = new TypeDistanceConstraint("deer vs stone", "stone", 5.0f);
      DeerVsStone.SetBufferDistance(10.0f);

      // Keeps herds 6 m from trees plus a 10 m buffer, so they stay clear of the forest and
      // straggler trees as well.
      Constraint DeerVsTree           = new TypeDistanceConstraint("deer vs tree", "tree", 6.0f);
      DeerVsTree.SetBufferDistance(10.0f);

      Constraint FishVsFish          = new TypeDistanceConstraint("fish vs fish", "Resource_Fish", 30.0f);
      // Together with landConstraint this keeps shore fish on a ring that is at least 3 m and at
      // most 6 m from land.
      Constraint FishNearShore       = new TerrainMaxDistanceConstraint("fish Near Shore", "Land", true, 6.0f);
      Constraint BerryVsBerry        = new TypeDistanceConstraint("berry vs berry", "BerryBush", 40.0f);

      Constraint HillvsHill          = new ClassDistanceConstraint("hill v hill", hillClassID, 25.0f);

      //predator forces stuff
      Constraint predatorVsPredator  = new TypeDistanceConstraint("predator vs predator", predatorType, 80.0f);
      Constraint predatorVsForest    = new ClassDistanceConstraint("predator vs forest", forestClassID, 10.0f);


      Constraint dangerousVsDangerous  = new TypeDistanceConstraint("dangerous vs dangerous", dangerousType, 60.0f);
      Constraint dangerousVsForest    = new ClassDistanceConstraint("dangerous vs forest", forestClassID, 10.0f);

      SetStatusText("", 0.30f);

      // ************************************************************
      // Description: Place players centered within the area
      //              You SHOULD announced the player placement method at this point.
      // ************************************************************

      Area coastID = new Area("coast");
      coastID.SetSize(0.50f, 0.50f);
      coastID.SetBaseHeight(4.0f);
      coastID.SetHeightBlend(3);
      coastID.SetMix(baseMix);
      coastID.SetLocation(0.5f, 0.5f);
      coastID.SetCoherence(0.8f);
      coastID.SetSmoothDistance(5);
      coastID.Build();

      // Add the teams in to the game. This will tell the game to group the following players together.
      SetPlacementTeam(0);
      // Set the location to be placed for your player areas.
      SetPlacementSection(0.55f, 0.7f);
      // Set the placement of the players.
      PlacePlayersCircular(0.32f, 0.32f, 0.0f);
      // Make sure your player starting locations are in place.
      CreatePlayerAreas(playerClassID, 100, false);



      SetStatusText("", 0.40f);


      // ********************************************
      // Description: Place (and optionally define) your special objective areas.
      // Note: You must define at least ONE item objective in this location,  using rmCreateObjectDef, so it is placed inside this area.
      // ********************************************

      // Exploration unit area.
      Area questArea_A = new Area("Quest_Area_A");
      questArea_A.SetQuest(true);
      questArea_A.SetSize(AreaTilesToFraction(600), AreaTilesToFraction(600));
      questArea_A.SetLocation(0.72f, 0.72f);
      questArea_A.AddToClass(questAreaClassID);
      questArea_A.SetCoherence(1.0f);
      questArea_A.SetBaseHeight(4.0f);

      questArea_A.Build();

      Area questArea_B = new Area("Quest_Area_B");
      questArea_B.SetQuest(true);
      questArea_B.SetSize(AreaTilesToFraction(400), AreaTilesToFraction(400));
      questArea_B.SetLocation(0.27f, 0.73f);
      questArea_B.SetCoherence(1.0f);
      questArea_B.AddToClass(questAreaClassID);
      questArea_B.Build();

      Area questArea_C = new Area("Quest_Area_C");
      questArea_C.SetQuest(true);
      questArea_C.SetSize(AreaTilesToFraction(400), AreaTilesToFraction(400));
      questArea_C.SetLocation(0.73f, 0.27f);
      questArea_C.SetCoherence(1.0f);
      questArea_C.AddToClass(questAreaClassID);
      questArea_C.Build();

      // ************************************************************
      // Description: Place objective unit areas
      //              You SHOULD announce this in the status bar. This is "Step 2" in All Prefabs
      // ************************************************************

      PlaceExternalObjects(objectiveItemsClassID, 0f);



      // ********************************************
      // Description:  Generic initialzation using passed in info, or some other safe placeholder data
      //				      Critical for preventing detrimental map behavior, such as incompatible terrain bases
      // ********************************************
      UtilsGT_Init();

      // ************************************************************
      // Description: terrian hills
      //              You SHOULD announce this in the status bar.
      // ************************************************************

      SetStatusText("", 0.50f);

      // The hills are built before the forest and the resources, so those later items are placed
      // around terrain that already exists.
      for (int i = 0; i < 12; i++) {


         Area hillID = new Area("hill" + i);
         // The 100 and 400 here must stay in step with the 100 and 300 in the height formula
         // below; otherwise the cap can fall under the minimum height of 2.0.
         int hillTiles = RandInt(100, 400);

         hillID.SetSize(AreaTilesToFraction(hillTiles), AreaTilesToFraction(hillTiles));
         hillID.SetCoherence(RandFloat(0.7f, 0.9f));
         hillID.SetSmoothDistance(RandInt(5, 10));
         hillID.SetMinBlobs(2);
         hillID.SetMaxBlobs(4);
         hillID.SetMinBlobDistance(5.0f);
         hillID.SetMaxBlobDistance(15.0f);

         // The cap on hill height grows linearly with hill size: 100 tiles caps at 2.0, 250 at
         // 3.0, and 400 at 4.0. The cap never drops below 2.0, so RandFloat always gets min <=
         // max.
         float greatestHeight = 2.0f + (2.0f * (hillTiles - 100) / 300.0f);
         float totalHeight = RandFloat(2.0f, greatestHeight);

         hillID.SetBaseHeight(totalHeight);
         hillID.SetElevationType(ElevationType.Turbulence);
         hillID.SetElevationEdgeFalloffDist(6.0f);
         // The height is relative, so a hill adds totalHeight on top of the coast base height of
         // 4.0 rather than replacing it.
         hillID.SetElevationRelative(true);
         hillID.SetHeightBlend(2);
         // Some of the 12 hills can fail to fit against the hill spacing, water and quest-item
         // constraints; turning warnings off lets those be skipped without noise.
         hillID.SetWarnFailure(false);


         hillID.AddConstraint(HillvsHill);
         hillID.AddConstraint(avoidWater);
         hillID.AddConstraint(objectiveItemConstraint);
         hillID.AddToClass(hillClassID);
         hillID.Build();

      }

      SetStatusText("", 0.60f);

      // ********************************************
      // Description:   Forest Generator Example
      //              Note we can place it here to avoid the hills
      //		          Automatically takes the base color constraint, applies to may classes of trees, etc
      // ********************************************

      Area forestID = new Area("forest");
      forestID.SetWarnFailure(false);
      // One forest area covers at most a tenth of the map and is centred. Failure warnings are off
      // because its constraints may shrink it or block it.
      forestID.SetSize(0.1f, 0.1f);
      forestID.SetLocation(0.5f, 0.5f);
      forestID.SetForestType(forestType);
      forestID.SetForestDensity(1.0f);
      forestID.SetForestClumpiness(0.4f);
      forestID.SetForestUnderbrush(0.0f);
      forestID.SetCoherence(0.5f);
      forestID.SetSmoothDistance(5);
      forestID.AddToClass(forestClassID);

      forestID.AddConstraint(avoidAll);
      forestID.AddConstraint(avoidWater);
      forestID.AddConstraint(avoidCliffs);
      forestID.AddConstraint(forestConstraint);
      forestID.AddConstraint(forestObjConstraint);
      forestID.AddConstraint(objectiveItemConstraint);

      forestID.Build();

      SetStatusText("", 0.70f);

      // *******************
      // Description: place gold
      // *******************

      int goldCounter = 4 * m_MapSizeMultiplier;
      ObjectDef GoldID = new ObjectDef("GoldMine");
      GoldID.AddItem("MineGold", 1, 0.0f);
      GoldID.SetMinDistance(0.0f);
      GoldID.SetMaxDistance(XFractionToMeters(0.5f));
      GoldID.AddConstraint(avoidAll);
      GoldID.AddConstraint(avoidWater);
      GoldID.AddConstraint(avoidCliffs);
      GoldID.AddConstraint(objectiveItemConstraint);
      GoldID.AddConstraint(GoldVsGold);
      GoldID.AddConstraint(AvoidQuestAreas);
      // Gold and stone each place 4 * multiplier mines (4, 8 or 16), spread from the centre within
      // half the map width. The 75 m spacing can leave fewer mines than asked.
      GoldID.PlaceAtLoc(0, 0.5f, 0.5f, goldCounter);

      // *******************
      // Description: place stone
      // *******************

      int stoneCounter = 4 * m_MapSizeMultiplier;

      ObjectDef StoneID = new ObjectDef("StoneMine");
      StoneID.AddItem("MineStone", 1, 0.0f);
      StoneID.SetMinDistance(0.0f);
      StoneID.SetMaxDistance(XFractionToMeters(0.5f));
      StoneID.AddConstraint(avoidAll);
      StoneID.AddConstraint(avoidWater);
      StoneID.AddConstraint(avoidCliffs);
      StoneID.AddConstraint(objectiveItemConstraint);
      StoneID.AddConstraint(StoneVsStone);
      StoneID.AddConstraint(AvoidQuestAreas);

      StoneID.PlaceAtLoc(0, 0.5f, 0.5f, stoneCounter);

      SetStatusText("", 0.80f);

      // *******************
      // Description: place deer, animals should be in tuned to how many people on map
      // and farm amount
      // *******************

      int huntableHerdSize = RandInt(6, 8);
      // Places 6 * multiplier herds (6, 12 or 24), each of the same huntableHerdSize chosen once
      // above.
      for (int i = 0; i < 6 * m_MapSizeMultiplier; i++)
      {
         GenericHuntingArea huntAreaA = new GenericHuntingArea(region, huntableType, huntableHerdSize);
         huntAreaA.MainArea.AddConstraint(objectiveItemConstraint);
         huntAreaA.MainArea.AddConstraint(DeerVsDeer);
         huntAreaA.MainArea.AddConstraint(DeervsGold);
         huntAreaA.MainArea.AddConstraint(DeerVsStone);
         huntAreaA.MainArea.AddConstraint(DeerVsTree);
         huntAreaA.MainArea.AddConstraint(avoidWater);

         huntAreaA.Place();

      }

      SetStatusText("", 0.83f);

      // *******************
      // Description: place predators
      // *******************

      int wolfNumBase = -1;

      ObjectDef wolfID = new ObjectDef("predator");
      // Each group holds 1 to suggestedPredatorNum animals. The count is drawn once and shared by
      // every placed group.
      wolfNumBase = RandInt(1, suggestedPredatorNum);
      wolfID.AddItem(predatorType, wolfNumBase, 4.0f);
      wolfID.SetMinDistance(0.0f);
      wolfID.SetMaxDistance(XFractionToMeters(0.5f));
      wolfID.AddConstraint(avoidAll);
      wolfID.AddConstraint(predatorVsPredator);
      wolfID.AddConstraint(predatorVsForest);
      wolfID.AddConstraint(AvoidPlayer);
      wolfID.AddConstraint(objectiveItemConstraintFar);
      // Places 2 * multiplier groups. The 80 m spacing between them and the 35 m distance from
      // players can leave fewer than asked on small maps.
      wolfID.PlaceAtLoc(0, 0.5f, 0.5f, 2 * m_MapSizeMultiplier);

      SetStatusText("", 0.86f);

      // *******************
      // Description: place dangerous animals that don't need AI control
      // *******************
      ObjectDef mtLionID = new ObjectDef("dangerous");
      mtLionID.AddItem(dangerousType, suggestedDangerousTypeNum, 4.0f);
      mtLionID.SetMinDistance(0.0f);
      mtLionID.SetMaxDistance(XFractionToMeters(0.5f));
      mtLionID.AddConstraint(avoidAll);
      mtLionID.AddConstraint(dangerousVsDangerous);
      mtLionID.AddConstraint(dangerousVsForest);
      mtLionID.AddConstraint(AvoidPlayer);
      mtLionID.AddConstraint(objectiveItemConstraint);

      // Places 3 * multiplier groups (3, 6 or 12), one per PlaceAtLoc call.
      for (int i = 0; i < 3 * m_MapSizeMultiplier; i++)
      {
         mtLionID.PlaceAtLoc(0, 0.5f, 0.5f, 1);
      }

      SetStatusText("", 0.89f);

      // *******************
      // Description: place Berries
      // *******************

      int berryCount = -1;
      ObjectDef BerryBushID = new ObjectDef("BerryBush");
      // Places 3 * multiplier groups of 4 bushes, kept 40 m apart and clear of players and the
      // forest.
      berryCount = 3 * m_MapSizeMultiplier;
      BerryBushID.AddItem("BerryBush", 4, 3.0f);
      BerryBushID.SetMinDistance(0.0f);
      BerryBushID.SetMaxDistance(XFractionToMeters(0.5f));
      BerryBushID.AddConstraint(avoidAll);
      BerryBushID.AddConstraint(avoidWater);
      BerryBushID.AddConstraint(avoidForest);
      BerryBushID.AddConstraint(BerryVsBerry);
      BerryBushID.AddConstraint(AvoidPlayer);
      BerryBushID.AddConstraint(objectiveItemConstraint);
      BerryBushID.PlaceAtLoc(0, 0.5f, 0.5f, berryCount);

      SetStatusText("", 0.92f);

      // *******************
      // Description: place Straggler tree
      // *******************

      int stragglerCounter = 15 * m_MapSizeMultiplier;
      ObjectDef StragglerTreeID = new ObjectDef("StragglerTree");
      StragglerTreeID.AddItem(stragglerTreeType, 4, 6.0f);
      // A minimum distance of 0.2 is read in the same units as the max, so groups may start almost
      // at the centre point.
      StragglerTreeID.SetMinDistance(0.2f);
      StragglerTreeID.SetMaxDistance(XFractionToMeters(0.5f));
      StragglerTreeID.AddConstraint(avoidAll);
      StragglerTreeID.AddConstraint(avoidWater);
      StragglerTreeID.AddConstraint(AvoidPlayer);
      StragglerTreeID.PlaceAtLoc(0, 0.5f, 0.5f, stragglerCounter);

      SetStatusText("", 0.95f);

      // *******************
      // Description: place fish, call shore fish first, call them sequentially
      // since if you placefirst, deep water fish would have to account for shore placement?
      // determine amount of fish by map size
      // *******************
      ObjectDef shoreFishID = new ObjectDef("shoreFish");
      shoreFishID.AddItem("Resource_Fish", 1, 0.0f);
      shoreFishID.SetMinDistance(0.0f);
      shoreFishID.SetMaxDistance(XFractionToMeters(0.5f));
      shoreFishID.AddConstraint(FishVsFish);
      shoreFishID.AddConstraint(FishNearShore);
      shoreFishID.AddConstraint(landConstraint);
      shoreFishID.PlaceAtLoc(0, 0.5f, 0.5f, 10 * m_MapSizeMultiplier);

      ObjectDef fishID = new ObjectDef("fish");
      fishID.AddItem("Resource_Fish", 1, 0.0f);
      fishID.SetMinDistance(0.0f);
      fishID.SetMaxDistance(XFractionToMeters(0.5f));
      fishID.AddConstraint(FishVsFish);
      fishID.AddConstraint(landConstraint);
      // Without the near-shore limit, these fish may land anywhere in open water that is at least
      // 3 m from land and 30 m from other fish.
      fishID.PlaceAtLoc(0, 0.5f, 0.5f, 6 * m_MapSizeMultiplier);


      SetStatusText("", 0.98f);


      // ********************************************
      // Description: Common Objects placement
      // ********************************************

      GenerateNuggets(m_MapSize, playerClassID, objectiveItemsClassID, cliffClassID, false);

      SetStatusText("", 1.0f);

   } //END Main()

   /// <summary>
   /// This overload always passes "absolute", so delta replaces the field's value rather than
   /// adding to it.
   /// </summary>
   public void TriggerEffect_ModifyProtounit(int playerID, string strUnit, ModifyProtoUnitFields field, float delta)
   {
      TriggerEffect_ModifyProtounit(playerID, strUnit, field, delta, "absolute");
   }

   // WRAPPERS FOR EFFECTS THAT DON'T HAVE BINARY PARAMETERS BY DEFAULT ==============================
   // Modify ProtoData (from cModifyProtoUnit... fields).
   public void TriggerEffect_ModifyProtounit(int playerID, string strUnit, ModifyProtoUnitFields field, float delta, string strRelativity)
   {
      AddTriggerEffect("Modify ProtoUnit");
      SetTriggerEffectParamInt("PlayerID", playerID);    // The player whose protos you want to modify.
      SetTriggerEffectParam("ProtoUnit", strUnit);       // The proto unit you want to modify.
      SetTriggerEffectParamInt("Field", (int)field);     // The field you want to modify.
      SetTriggerEffectParamFloat("Delta", delta);        // How much (as a float) you want to add to the field in question.
      SetTriggerEffectParam("Relativity", strRelativity);// Whether the Delta is relative or absolute, as either "relative" or "absolute".
   }

   // Unforbid and enable a proto (currently just used for units).
   public void TriggerEffect_UnforbidAndEnableUnit(int playerID, string strUnit)
   {
      AddTriggerEffect("Unforbid and Enable Unit");
      SetTriggerEffectParamInt("PlayerID", playerID);    // The player whose protos you want to modify.
      SetTriggerEffectParam("ProtoUnit", strUnit);       // The proto unit you want to modify.
   }

   // Set player defeated.
   public void TriggerEffect_SetPlayerDefeated(int playerID)
   {
      AddTriggerEffect("Set Player Defeated");
      SetTriggerEffectParamInt("Player", playerID);      // Tribe that is defeated.
   }

   // Destroy all player units.
   public void TriggerEffect_PlayerDestroyAllUnits(int playerID)
   {
      AddTriggerEffect("Player Destroy All Units");
      SetTriggerEffectParamInt("Player", playerID);      // Tribe whose units you want destroyed.
   }

   // Destroy all player buildings.
   public void TriggerEffect_PlayerDestroyAllBuildings(int playerID)
   {
      AddTriggerEffect("Player Destroy All Buildings");
      SetTriggerEffectParamInt("Player", playerID);      // Tribe whose buildings you want destroyed.
   }

   // Flare a location on the minimap of a tribe (kinda bright).
   public void TriggerEffect_FlareMinimap(int playerID, float duration, string strPos, string strFlashBool)
   {
      AddTriggerEffect("Flare Minimap");
      SetTriggerEffectParamInt("PlayerID", playerID);    // The tribe that is flared.
      SetTriggerEffectParamFloat("Duration", duration);  // How long the flare lasts.
      SetTriggerEffectParam("Position", strPos);         // The position of the flared location in the world, which appears on the tribe's minimap.
      SetTriggerEffectParam("Flash", strFlashBool);      // Whether to flash (keep it "true").
   }

   // Flash UI.
   public void TriggerEffect_FlashUI(string strName, int flashLimit, float colorR, float colorG, float colorB)
   {
      AddTriggerEffect("Flash UI");
      SetTriggerEffectParam("Name", strName);            // The ID (internal string name) of the component of the interface ("UI") to flash.
      SetTriggerEffectParamInt("FlashLimit", flashLimit);// The number of times to flash.
      SetTriggerEffectParamFloat("ColorR", colorR);      // The red value decimal from 0 to 1 to make the flash color.
      SetTriggerEffectParamFloat("ColorG", colorG);      // The green value decimal from 0 to 1 to make the flash color.
      SetTriggerEffectParamFloat("ColorB", colorB);      // The blue value decimal from 0 to 1 to make the flash color.
   }

   // Add a timer to the UI counter. The counter is the black box with smaller white text at the left of your screen by default.
   public void TriggerEffect_CounterAddTimer(string strName, int startTime, int endTime, string strMsg, int eventID)
   {
      AddTriggerEffect("Counter:Add Timer");
      SetTriggerEffectParam("Name", strName);            // The name for the timer added to the counter.
      SetTriggerEffectParamInt("Start", startTime);      // The start time of the timer.
      SetTriggerEffectParamInt("Stop", endTime);         // The stop/end time of the timer.
      SetTriggerEffectParam("Msg", strMsg);              // The message displayed in the counter as the timer counts down.
      // eventID must be an existing trigger index, because it is fired when the timer reaches its
      // end time.
      SetTriggerEffectParamInt("Event", eventID);        // The trigger ID to fire after the counter ticks the given end time down.
   }

   // Fade lighting to a predefined lighting state
   public void TriggerEffect_SetLighting(string setName, float fadeTime)
   {
      AddTriggerEffect("Set Lighting");
      SetTriggerEffectParam("SetName", setName);         // The name for the lighting state being sampled.
      SetTriggerEffectParamFloat("FadeTime", fadeTime);  // How quickly to make the lighting update.
   }

   // Army build a building strUnit protoName.
   public void TriggerEffect_ArmyBuildBuilding(int armyPlayerID, int armyID, string strUnit, string strPos)
   {
      AddTriggerEffect("Army Build Building");
      SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);         // The army that is building the building.
      SetTriggerEffectParam("ProtoUnit", strUnit);       // The building proto that will be built.
      SetTriggerEffectParam("DstPoint", strPos);         // The position where the building will be created.
   }

   // Army flash.
   public void TriggerEffect_ArmyFlash(int armyPlayerID, int armyID, float duration)
   {
      AddTriggerEffect("Army Flash");
      SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);         // The army that flashes.
      SetTriggerEffectParamFloat("Duration", duration);  // How long the flash lasts.
   }

   // Army convert.
   public void TriggerEffect_ArmyConvert(int armyPlayerID, int armyID, int playerIDConvert)
   {
      AddTriggerEffect("Army Convert");
      SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);         // The army to convert.
      SetTriggerEffectParamInt("PlayerID", playerIDConvert);             // The player to convert them to.
   }

   // Army move to pos
   public void TriggerEffect_ArmyMove(int armyPlayerID, int armyID, string strDestPos, string strBoolAttackMove)
   {
      AddTriggerEffect("Army Move");
      SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);         // The army to move.
      SetTriggerEffectParam("DstPoint", strDestPos);                       // The destination to move the army to.
      SetTriggerEffectParam("AttackMove", strBoolAttackMove);              // The flag to make the army use attack move.
   }

   // Army move to pos (with event support).
   public void TriggerEffect_ArmyMove(int armyPlayerID, int armyID, string strDestPos, string strBoolAttackMove, int eventID)
   {
      AddTriggerEffect("Army Move");
      SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);         // The army to move.
      SetTriggerEffectParam("DstPoint", strDestPos);                       // The destination to move the army to.
      SetTriggerEffectParam("AttackMove", strBoolAttackMove);              // The flag to make the army use attack move.
      SetTriggerEffectParamInt("EventID", eventID);                       // The event this will trigger when it is done moving.
   }

   // Army deploy.
   public void TriggerEffect_ArmyDeploy(int armyPlayerID, int armyID, string strUnit, string strPos, int count, string strBoolClear)
   {
      // Forwards a heading of 0, so units deploy with the default facing.
      TriggerEffect_ArmyDeploy(armyPlayerID, armyID, strUnit, strPos, count, 0, strBoolClear);
   }

   // Army deploy with heading.
   public void TriggerEffect_ArmyDeploy(int armyPlayerID, int armyID, string strUnit, string strPos, int count, int heading, string strBoolClear)
   {
      AddTriggerEffect("Army Deploy");
      SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);         // The army to deploy.
      SetTriggerEffectParam("ProtoName", strUnit);       // The proto unit to deploy.
      SetTriggerEffectParam("Location", strPos);         // The position to deploy the units.
      SetTriggerEffectParamInt("Count", count);          // The number to deploy.
      SetTriggerEffectParamInt("Heading", heading);      // The heading/rotation to deploy the units.
      SetTriggerEffectParam("Clear", strBoolClear);      // Whether to clear the army before deploying.
   }

   // Army stance.
   public void TriggerEffect_ArmySetStance(int armyPlayerID, int armyID, string stanceStr)
   {
      AddTriggerEffect("Army Set Stance");
      SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);         // The army to set the stance of.
      SetTriggerEffectParam("Stance", stanceStr);        // The stance as either "passive", "defensive", or "aggressive".
   }

   // Tell player to be at a diplo status with a player.
   public void TriggerEffect_Diplomacy(int player1ID, string strStatus, int player2ID)
   {
      AddTriggerEffect("Diplomacy");
      SetTriggerEffectParamInt("Player1", player1ID);    // The player to go into a diplomacy state from the perspective of.
      SetTriggerEffectParam("Status", strStatus);        // The diplomacy status.
      SetTriggerEffectParamInt("Player2", player2ID);    // The player to have the diplomacy status.
   }

   // Tell a player to be at a diplomatic status towards another player (from the first's perspective).
   public void TriggerEffect_DiplomacyOneWay(int player1ID, string strStatus, int player2ID)
   {
      AddTriggerEffect("Diplomacy One Way");
      SetTriggerEffectParamInt("Player1", player1ID);    // The player to go into a diplomacy state from the perspective of.
      SetTriggerEffectParam("Status", strStatus);        // The diplomacy status.
      SetTriggerEffectParamInt("Player2", player2ID);    // The player to have the diplomacy status.
   }

   // Grant resources to a player.
   public void TriggerEffect_GrantResources(int playerID, string strResource, int amount)
   {
      AddTriggerEffect("Grant Resources");
      SetTriggerEffectParamInt("PlayerID", playerID);    // The player to grant resources to.
      SetTriggerEffectParam("ResName", strResource);     // The resource name.
      SetTriggerEffectParamInt("Amount", amount);
   }

   // Create revealer for player at a position
   public void TriggerEffect_RevealerCreate(int playerID, string strRevealerName, string strPos, float distLOS, string strBoolBlackmapOnly)
   {
      AddTriggerEffect("Revealer : Create");
      SetTriggerEffectParamInt("PlayerID", playerID);    // The player index to attach revealer to
      SetTriggerEffectParam("RevealerName", strRevealerName); // The name to attach to the revealer.
      SetTriggerEffectParam("RevealerLoc", strPos);      // The position of the revealer.
      SetTriggerEffectParamFloat("RevealerLOS", distLOS);// The distance/line of sight of the revealer.
      SetTriggerEffectParam("BlackmapOnly", strBoolBlackmapOnly); // Whether this revealer only reveals and doesn't do anything in black fog.
   }

   // Set revealer state.
   public void TriggerEffect_RevealerSetActiveState(string strRevealerName, string strBool)
   {
      AddTriggerEffect("Revealer : Set Active State");
      SetTriggerEffectParam("RevealerName", strRevealerName);     // The name of the revealer to change.
      SetTriggerEffectParam("ActiveState", strBool);              // Whether the revealer is active or not.
   }

   // Set up an AI func.
   public void TriggerEffect_AIFunc(int playerID, string strFuncName, int parameter)
   {
      AddTriggerEffect("AI Func");
      SetTriggerEffectParamInt("PlayerID", playerID);    // The player receiving the func.
      SetTriggerEffectParam("FnName", strFuncName);      // The func name.
      SetTriggerEffectParamInt("Parameter", parameter);
   }

   // Create units.
   public void TriggerEffect_UnitCreateMulti(int playerID, string strUnit, string strPos, int count, int heading)
   {
      AddTriggerEffect("Unit Create Multi");
      SetTriggerEffectParamInt("PlayerID", playerID);    // The player receiving the units.
      SetTriggerEffectParam("ProtoName", strUnit);       // The unit proto to create.
      SetTriggerEffectParam("Location", strPos);         // The position the units are created at.
      SetTriggerEffectParamInt("Count", count);          // The number of units to create.
      SetTriggerEffectParamInt("Heading", heading);      // The heading/rotation to deploy the units.
   }

   // Create unit.
   public void TriggerEffect_UnitCreate(int playerID, string strUnit, string strPos)
   {
      AddTriggerEffect("Unit Create");
      SetTriggerEffectParamInt("PlayerID", playerID);    // The player receiving the unit.
      SetTriggerEffectParam("ProtoName", strUnit);       // The proto name of the unit to create.
      SetTriggerEffectParam("Location", strPos);         // The position the unit is created at.
   }


   // Set a tech tree tech status for a player.
   public void TriggerEffect_SetTechStatus(int playerID, int techID, int statusToSet)
   {
      AddTriggerEffect("Set Tech Status");
      SetTriggerEffectParamInt("PlayerID", playerID);    // The player receiving the tech status.
      SetTriggerEffectParamInt("TechID", techID);        // The index of the tech in the xml.
      SetTriggerEffectParamInt("Status", statusToSet);   // The status to set.
   }


   // Fire an event via trigger.
   public void TriggerEffect_FireEvent(int triggerID)
   {
      AddTriggerEffect("Fire Event");
      SetTriggerEffectParamInt("EventID", triggerID);    // The index of the trigger/event to fire.
   }

   // Determine whether the fog of war and the black map are rendered.
   public void TriggerEffect_RenderFogBlackMap(string boolShowFog, string boolShowBlackMap)
   {
      AddTriggerEffect("Render Fog/Black Map");
      SetTriggerEffectParam("Fog", boolShowFog);   // The state of the fog of war whether it is rendered.
      SetTriggerEffectParam("Black", boolShowBlackMap);   // The state of the black map whether it is rendered.
   }

   // Play SoundSet.
   public void TriggerEffect_PlaySoundSet(string strSetName)
   {
      AddTriggerEffect("Play SoundSet");
      SetTriggerEffectParam("SetName", strSetName); // The name of the set.
   }

   // Attach an effect to a unit.
   public void TriggerEffect_AttachEffect(int unitID, string filename)
   {
      AddTriggerEffect("Attach Effect");
      SetTriggerEffectParamUnit("SrcObject", unitID);
      SetTriggerEffectParam("Filename", filename);
   }
}
