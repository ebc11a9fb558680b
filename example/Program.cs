// The game's part: passes each name=value argument to the map as a variable, then runs it.

public static class Program
{
   public static void Main(string[] args)
   {
      RMScript map = new RMScript();
      foreach (string arg in args) {
         string[] parts = arg.Split('=', 2);
         map.Variables[parts[0]] = parts.Length > 1 ? parts[1] : "";
      }
      map.Main();
   }
}
