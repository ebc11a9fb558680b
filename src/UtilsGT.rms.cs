using System;

public partial class RMScript : RandomMap
{
   //****************************
   // Terrain picker results
   //****************************
   private string waterType;
   private string baseMix;
   private string forestType;
   private string stragglerTreeType;
   private TerrainPickerRegionType region;

   private string huntableType;
   private string predatorType;
   private string dangerousType;
   private int suggestedPredatorNum;
   private int suggestedDangerousTypeNum;

   // ********************************************
   // Description: Fills the terrain and animal tables that GetTerrain picks from.
   // ********************************************
   public void UtilsGT_PreInit()
   {
      terrainList["Greek Isles"] = new TerrainData("Greek Sea", "Greek Grass", "Greek Forest", "Greek Tree", TerrainPickerRegionType.Greek);
      animalList[TerrainPickerRegionType.Greek] = new AnimalCollective("Deer", "Wolf", "Lion", 3, 2);
   }

   // ********************************************
   // Description: Sets the terrain types of the named terrain, then the animals of its region.
   // ********************************************
   public void GetTerrain(string name)
   {
      TerrainData terrain = terrainList[name];
      waterType = terrain.waterType;
      baseMix = terrain.baseMix;
      forestType = terrain.forestType;
      stragglerTreeType = terrain.stragglerTreeType;
      region = terrain.region;

      AnimalCollective animals = animalList[region];
      huntableType = animals.huntableType;
      predatorType = animals.predatorType;
      dangerousType = animals.dangerousType;
      suggestedPredatorNum = animals.suggestedPredatorNum;
      suggestedDangerousTypeNum = animals.suggestedDangerousTypeNum;
   }

   // ********************************************
   // Description: Reads the player's level (1 to _gtMaxPlayerLevel, _gtStartingPlayerLevel when
   //              it is missing or not a whole number) and sets the nuggets' strength by its tier.
   // ********************************************
   public void UtilsGT_Init()
   {
      int playerLevel;
      if (!int.TryParse(VariableGet("playerLevel", ""), out playerLevel)) {
         playerLevel = _gtStartingPlayerLevel;
      }
      playerLevel = Math.Clamp(playerLevel, 1, _gtMaxPlayerLevel);
      int tier = (playerLevel - 1) / _gtLevelsPerTier;

      CreateTrigger(_gtPlayerTier);
      TriggerEffect_ModifyProtounit(0, "Nugget", ModifyProtoUnitFields.Hitpoints, _gtNuggetHp[tier]);
      TriggerEffect_ModifyProtounit(0, "Nugget", ModifyProtoUnitFields.MeleeDps, _gtNuggetMeleeDps[tier]);
      TriggerEffect_ModifyProtounit(0, "Nugget", ModifyProtoUnitFields.RangedDps, _gtNuggetRangedDps[tier]);
   }

   // ********************************************
   // Description: Places nuggets from the map's centre: 2 on a Small map, 8 on a Large one and
   //              4 on any other, clear of players, quest targets, cliffs and each other.
   // ********************************************
   public void GenerateNuggets(string mapSize, Class playerClass, Class questTargetClass, Class cliffClass, bool inWater)
   {
      int nuggetCount = 4;
      if (string.Compare(mapSize, "Small", true) == 0)  {
         nuggetCount = 2;
      }
      else if (string.Compare(mapSize, "Large", true) == 0)  {
         nuggetCount = 8;
      }

      ObjectDef nuggetID = new ObjectDef("nugget");
      nuggetID.AddItem("Nugget", 1, 0.0f);
      nuggetID.SetMinDistance(0.0f);
      nuggetID.SetMaxDistance(XFractionToMeters(0.5f));
      nuggetID.AddConstraint(new ClassDistanceConstraint("nugget vs player", playerClass, 35.0f));
      nuggetID.AddConstraint(new ClassDistanceConstraint("nugget vs quest targets", questTargetClass, 30.0f));
      nuggetID.AddConstraint(new ClassDistanceConstraint("nugget vs cliffs", cliffClass, 5.0f));
      nuggetID.AddConstraint(new TypeDistanceConstraint("nugget vs nugget", "Nugget", 40.0f));
      nuggetID.AddConstraint(new TerrainDistanceConstraint("nugget vs water", "Land", inWater, 5.0f));
      nuggetID.PlaceAtLoc(0, 0.5f, 0.5f, nuggetCount);
   }
}
