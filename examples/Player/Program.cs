// dotnet run --project examples/Player -- <scene> [field=value ...]
// then one line at a time: a button's method name taps it, "wait N" lets N seconds pass.
if (args.Length == 0 || !Player.Scenes.ContainsKey(args[0]))
{
    Console.Error.WriteLine("usage: Player <scene> [field=value ...]\nscenes: " + string.Join(", ", Player.Scenes.Keys));
    return 2;
}
Player player;
try
{
    player = new Player(args[0], args[1..]);
}
catch (ArgumentException e)
{
    Console.Error.WriteLine(e.Message);
    return 2;
}
Console.Write(player.Screen());
string line;
while ((line = Console.ReadLine()) != null)
{
    Console.Write(player.Do(line));
}
return 0;
