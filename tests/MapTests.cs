/*
 * Runs the map script with chosen variables and checks the lines it prints: the layout for each
 * map size, the nugget hitpoints for each player level, and the output of each trigger effect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// Runs the map script as the game does and reads the lines that the stand-in prints.
public class MapTests
{
   /// <summary>
   /// Console.Out is restored in finally, so a throwing action leaves later output uncaptured;
   /// RemoveEmptyEntries drops blank lines and the trailing line break.
   /// </summary>
   private static string[] Capture(Action action)
   {
      TextWriter original = Console.Out;
      StringWriter output = new StringWriter();
      Console.SetOut(output);
      try {
         action();
      }
      finally {
         Console.SetOut(original);
      }
      return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
   }

   private static string[] RunMap(Dictionary<string, string> variables)
   {
      RMScript map = new RMScript();
      // The dictionary is replaced outright, so the script sees only the given variables and
      // VariableGet returns the default for the rest.
      map.Variables = variables;
      return Capture(map.Main);
   }

   private static int Count(string[] lines, string line)
   {
      return lines.Count(l => l == line);
   }

   /// <summary>
   /// LARGE checks that map size is matched regardless of case, and Huge falls into
   /// GenerateNuggets' default of 4 nuggets.
   /// </summary>
   [Theory]
   [InlineData("Small", 296, 4, 6, 3, 2)]
   [InlineData("Huge", 357, 8, 12, 6, 4)]
   [InlineData("LARGE", 409, 16, 24, 12, 8)]
   public void MainLaysOutTheMapForItsSize(string mapSize, int side, int mines, int herds, int dangerousGroups, int nuggets)
   {
      string[] lines = RunMap(new Dictionary<string, string> { { "mapSize", mapSize } });

      Assert.Equal("Map size: " + side + " x " + side, lines[2]);
      Assert.Contains("Water: Greek Sea", lines);
      Assert.Contains("Area coast: 0.5 x 0.5, mix Greek Grass", lines);
      Assert.Contains("Area forest: 0.1 x 0.1, forest Greek Forest", lines);
      Assert.Contains("Place GoldMine x" + mines + ": MineGold 1", lines);
      Assert.Equal(herds, Count(lines, "Area Greek hunting area: 0.01 x 0.01"));
      string[] herdLines = lines.Where(l => l.StartsWith("Place herd x1: Deer ")).ToArray();
      Assert.Equal(herds, herdLines.Length);
      // Each herd size is read from the number after the type and must lie between 6 and 8
      // inclusive.
      Assert.All(herdLines, l => Assert.InRange(int.Parse(l.Substring("Place herd x1: Deer ".Length)), 6, 8));
      Assert.Single(lines, l => l.StartsWith("Place predator x") && l.Contains(": Wolf "));
      Assert.Equal(dangerousGroups, Count(lines, "Place dangerous x1: Lion 2"));
      Assert.Single(lines, l => l.StartsWith("Place StragglerTree x") && l.EndsWith(": Greek Tree 4"));
      Assert.Contains("Place nugget x" + nuggets + ": Nugget 1", lines);
      Assert.Equal("Progress: 100%", lines.Last());
   }

   /// <summary>
   /// A missing value and a non-number both fall back to the starting level, so both rows expect
   /// 225; 40 gives a higher tier and 700.
   /// </summary>
   [Theory]
   [InlineData(null, "225")]
   [InlineData("40", "700")]
   [InlineData("high", "225")]
   public void PlayerLevelSetsTheNuggetTier(string playerLevel, string hitpoints)
   {
      Dictionary<string, string> variables = new Dictionary<string, string>();
      if (playerLevel != null) {
         variables["playerLevel"] = playerLevel;
      }
      string[] lines = RunMap(variables);

      // The five lines after the trigger are compared in order, and Field prints the enum's
      // number, 0 for Hitpoints.
      int trigger = Array.IndexOf(lines, "Trigger: GT_PlayerTier");
      Assert.Equal(new[] { "Effect: Modify ProtoUnit", "   PlayerID = 0", "   ProtoUnit = Nugget", "   Field = 0", "   Delta = " + hitpoints },
                   lines.Skip(trigger + 1).Take(5));
   }

   [Fact]
   public void TriggerEffectsAddTheirEffectsAndParameters()
   {
      RMScript map = new RMScript();
      string[] lines = Capture(() => {
         map.CreateTrigger("effects");
         map.TriggerEffect_PlayerDestroyAllUnits(1);
         map.TriggerEffect_PlayerDestroyAllBuildings(1);
         map.TriggerEffect_ModifyProtounit(1, "Nugget", ModifyProtoUnitFields.Hitpoints, 5f);
         map.TriggerEffect_ArmyDeploy(1, 2, "Scout", "10,10", 3, "true");
      });

      // The first four lines after the trigger are checked by position, so each destroy effect
      // must print its name and exactly one parameter.
      Assert.Equal("Trigger: effects", lines[0]);
      Assert.Equal(new[] { "Effect: Player Destroy All Units", "   Player = 1" }, lines.Skip(1).Take(2));
      Assert.Equal(new[] { "Effect: Player Destroy All Buildings", "   Player = 1" }, lines.Skip(3).Take(2));
      Assert.Contains("   Relativity = absolute", lines);
      Assert.Contains("   Heading = 0", lines);
   }
}
