/*
 * Drives the stubbed game the way the loader would and expects the train lizard to become worm
 * grass immune only after OnModsInit runs, only while ModManager.MSC is set, and never for the
 * green lizard.
 */
namespace TrainlizardCode.Tests
{
    using MoreSlugcats;
    using Xunit;

    public class SprinkleOfTrainLizardsMainTests
    {
        [Fact]
        public void OnlyTrainLizardWithMoreSlugcatsIsWormGrassImmuneAfterModsInit()
        {
            ModManager.MSC = true;
            new SprinkleOfTrainLizardsMain().OnEnable();
            Assert.False(Immune(MoreSlugcatsEnums.CreatureTemplateType.TrainLizard));
            new RainWorld().OnModsInit();
            Assert.True(Immune(MoreSlugcatsEnums.CreatureTemplateType.TrainLizard));
            Assert.False(Immune(CreatureTemplate.Type.GreenLizard));
            ModManager.MSC = false;
            // Turning MSC off after init expects the flag to be read on each BreedTemplate call,
            // not once when hooks are added.
            Assert.False(Immune(MoreSlugcatsEnums.CreatureTemplateType.TrainLizard));
        }

        private static bool Immune(CreatureTemplate.Type type)
        {
            return LizardBreeds.BreedTemplate(type, null, null, null, null).wormGrassImmune;
        }
    }
}
