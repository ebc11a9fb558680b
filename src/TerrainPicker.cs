public enum TerrainPickerRegionType
{
   Greek
}

/// <summary>
/// The terrain types that one entry of the terrain picker gives a map.
/// </summary>
public class TerrainData
{
   public string waterType;
   public string baseMix;
   public string forestType;
   public string stragglerTreeType;
   public TerrainPickerRegionType region;

   public TerrainData(string waterType, string baseMix, string forestType, string stragglerTreeType, TerrainPickerRegionType region)
   {
      this.waterType = waterType;
      this.baseMix = baseMix;
      this.forestType = forestType;
      this.stragglerTreeType = stragglerTreeType;
      this.region = region;
   }
}

/// <summary>
/// The animals of one region, with how many predators and dangerous animals a group suggests.
/// </summary>
public class AnimalCollective
{
   public string huntableType;
   public string predatorType;
   public string dangerousType;
   public int suggestedPredatorNum;
   public int suggestedDangerousTypeNum;

   public AnimalCollective(string huntableType, string predatorType, string dangerousType, int suggestedPredatorNum, int suggestedDangerousTypeNum)
   {
      this.huntableType = huntableType;
      this.predatorType = predatorType;
      this.dangerousType = dangerousType;
      this.suggestedPredatorNum = suggestedPredatorNum;
      this.suggestedDangerousTypeNum = suggestedDangerousTypeNum;
   }
}

/// <summary>
/// A small area that holds one herd. The caller adds its constraints to MainArea before Place().
/// </summary>
public class GenericHuntingArea
{
   public Area MainArea;

   private string m_HuntableType;
   private int m_HerdSize;

   public GenericHuntingArea(TerrainPickerRegionType region, string huntableType, int herdSize)
   {
      MainArea = new Area(region + " hunting area");
      MainArea.SetSize(0.01f, 0.01f);
      m_HuntableType = huntableType;
      m_HerdSize = herdSize;
   }

   public void Place()
   {
      MainArea.Build();

      ObjectDef herdID = new ObjectDef("herd");
      herdID.AddItem(m_HuntableType, m_HerdSize, 4.0f);
      herdID.PlaceInArea(0, MainArea, 1);
   }
}
