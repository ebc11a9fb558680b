// Stand-in for the game's classes, constraints, areas and object definitions. The game is the
// host and is not rebuilt here: these build no world, they print what the script asks of them.
using System;
using System.Collections.Generic;

/// <summary>
/// Stores only an area's name, size, mix and forest type, and an object definition's item types and
/// counts. Every constraint constructor and every other setter ignores its arguments, AddItem
/// ignores the cluster distance, and placement ignores the player and location. Build and each
/// placement print one line from what was stored.
/// </summary>
public class Class
{
   public static Class All = new Class("all");

   public string Name;

   public Class(string name)
   {
      Name = name;
   }
}

public class Constraint
{
   public void SetBufferDistance(float distance)
   {
   }
}

public class ClassDistanceConstraint : Constraint
{
   public ClassDistanceConstraint(string name, Class avoidClass, float distance)
   {
   }
}

public class TypeDistanceConstraint : Constraint
{
   public TypeDistanceConstraint(string name, string type, float distance)
   {
   }
}

public class TerrainDistanceConstraint : Constraint
{
   public TerrainDistanceConstraint(string name, string terrain, bool flag, float distance)
   {
   }
}

public class TerrainMaxDistanceConstraint : Constraint
{
   public TerrainMaxDistanceConstraint(string name, string terrain, bool flag, float distance)
   {
   }
}

public class Area
{
   private string m_Name;
   private float m_SizeX;
   private float m_SizeY;
   private string m_Mix;
   private string m_ForestType;

   public Area(string name)
   {
      m_Name = name;
   }

   public void SetSize(float x, float y)
   {
      m_SizeX = x;
      m_SizeY = y;
   }

   public void SetMix(string mix)
   {
      m_Mix = mix;
   }

   public void SetForestType(string forestType)
   {
      m_ForestType = forestType;
   }

   public void SetBaseHeight(float height) { }
   public void SetHeightBlend(int blend) { }
   public void SetLocation(float x, float y) { }
   public void SetCoherence(float coherence) { }
   public void SetSmoothDistance(int distance) { }
   public void SetQuest(bool quest) { }
   public void SetMinBlobs(int count) { }
   public void SetMaxBlobs(int count) { }
   public void SetMinBlobDistance(float distance) { }
   public void SetMaxBlobDistance(float distance) { }
   public void SetElevationType(ElevationType type) { }
   public void SetElevationEdgeFalloffDist(float distance) { }
   public void SetElevationRelative(bool relative) { }
   public void SetWarnFailure(bool warn) { }
   public void SetForestDensity(float density) { }
   public void SetForestClumpiness(float clumpiness) { }
   public void SetForestUnderbrush(float underbrush) { }
   public void AddConstraint(Constraint constraint) { }
   public void AddToClass(Class areaClass) { }

   public void Build()
   {
      string line = FormattableString.Invariant($"Area {m_Name}: {m_SizeX} x {m_SizeY}");
      if (m_Mix != null) {
         line += ", mix " + m_Mix;
      }
      if (m_ForestType != null) {
         line += ", forest " + m_ForestType;
      }
      Console.WriteLine(line);
   }
}

public class ObjectDef
{
   private string m_Name;
   private List<string> m_Items = new List<string>();

   public ObjectDef(string name)
   {
      m_Name = name;
   }

   public void AddItem(string type, int count, float clusterDistance)
   {
      m_Items.Add(type + " " + count);
   }

   public void SetMinDistance(float distance) { }
   public void SetMaxDistance(float distance) { }
   public void AddConstraint(Constraint constraint) { }

   public void PlaceAtLoc(int player, float x, float y, int count)
   {
      PrintPlacement(count);
   }

   public void PlaceInArea(int player, Area area, int count)
   {
      PrintPlacement(count);
   }

   private void PrintPlacement(int count)
   {
      Console.WriteLine("Place " + m_Name + " x" + count + ": " + string.Join(", ", m_Items));
   }
}
