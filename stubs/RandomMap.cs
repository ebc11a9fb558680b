// Stand-in for the game's random-map API. The game is the host and is not rebuilt here: this
// builds no world, it prints one line for each result that the script asks of it.
using System;
using System.Collections.Generic;

/// <summary>
/// Keeps the variables passed in and the map width and height, from which AreaTilesToFraction and
/// XFractionToMeters are computed. Numbers come from a generator seeded with 1, so identical calls
/// repeat, and RandInt includes max. Status, size, trigger, effect and parameter calls print lines,
/// and the player-placement calls do nothing.
/// </summary>
public enum ElevationType
{
   Turbulence
}

public enum ModifyProtoUnitFields
{
   Hitpoints,
   MeleeDps,
   RangedDps
}

public abstract class RandomMap
{
   /// <summary>
   /// The variables that the host passes in, such as mapSize.
   /// </summary>
   public Dictionary<string, string> Variables = new Dictionary<string, string>();

   private Random m_Random = new Random(1);
   private int m_Width;
   private int m_Height;

   public abstract void Main();

   public string VariableGet(string name, string defaultValue)
   {
      string value;
      return Variables.TryGetValue(name, out value) ? value : defaultValue;
   }

   public void SetStatusText(string text, float progress)
   {
      Console.WriteLine("Progress: " + (int)Math.Round(progress * 100) + "%");
   }

   public void Info(string text)
   {
      Console.WriteLine("Info: " + text);
   }

   public void SetMapSize(int width, int height)
   {
      m_Width = width;
      m_Height = height;
      Console.WriteLine("Map size: " + width + " x " + height);
   }

   public void InitializeAsWater(string waterType, float height, float depth)
   {
      Console.WriteLine("Water: " + waterType);
   }

   public void SetMapType(string mapType)
   {
      Console.WriteLine("Map type: " + mapType);
   }

   public void SetPlacementTeam(int team)
   {
   }

   public void SetPlacementSection(float from, float to)
   {
   }

   public void PlacePlayersCircular(float minFraction, float maxFraction, float angleVariation)
   {
   }

   public void CreatePlayerAreas(Class playerClass, int tiles, bool flag)
   {
      Console.WriteLine("Player areas: " + playerClass.Name + ", " + tiles + " tiles");
   }

   public float AreaTilesToFraction(int tiles)
   {
      return (float)tiles / (m_Width * m_Height);
   }

   public void PlaceExternalObjects(Class objectClass, float distance)
   {
      Console.WriteLine("External objects: " + objectClass.Name);
   }

   public int RandInt(int min, int max)
   {
      return m_Random.Next(min, max + 1);
   }

   public float RandFloat(float min, float max)
   {
      return min + (float)m_Random.NextDouble() * (max - min);
   }

   public float XFractionToMeters(float fraction)
   {
      return fraction * m_Width;
   }

   public void CreateTrigger(string name)
   {
      Console.WriteLine("Trigger: " + name);
   }

   public void AddTriggerEffect(string name)
   {
      Console.WriteLine("Effect: " + name);
   }

   public void SetTriggerEffectParam(string name, string value)
   {
      Console.WriteLine("   " + name + " = " + value);
   }

   public void SetTriggerEffectParamInt(string name, int value)
   {
      SetTriggerEffectParam(name, value.ToString());
   }

   public void SetTriggerEffectParamFloat(string name, float value)
   {
      SetTriggerEffectParam(name, FormattableString.Invariant($"{value}"));
   }

   public void SetTriggerEffectParamArmy(string name, int playerID, int armyID)
   {
      SetTriggerEffectParam(name, playerID + "," + armyID);
   }

   public void SetTriggerEffectParamUnit(string name, int unitID)
   {
      SetTriggerEffectParamInt(name, unitID);
   }
}
