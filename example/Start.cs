#:project ../src/SprinkleOfTrainlizards.csproj
// Does the game's part: MoreSlugcats on with `msc`, the mod enabled, mods inited, two lizard breeds built.
using MoreSlugcats;
using TrainlizardCode;

ModManager.MSC = args.Contains("msc");
new SprinkleOfTrainLizardsMain().OnEnable();
new RainWorld().OnModsInit();
foreach (var type in new[] { CreatureTemplate.Type.GreenLizard, MoreSlugcatsEnums.CreatureTemplateType.TrainLizard })
{
    Console.WriteLine(type + " worm grass immune: " + LizardBreeds.BreedTemplate(type, null, null, null, null).wormGrassImmune);
}
