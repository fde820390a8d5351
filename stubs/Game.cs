// Stand-in for the game's types and its generated On hooks.
public class RainWorld
{
    public void OnModsInit()
    {
        // The original handed to hooks here does nothing, unlike the game's OnModsInit.
        On.RainWorld.OnModsInit?.Invoke(self => { }, this);
    }
}

public static class LizardBreeds
{
    public static CreatureTemplate BreedTemplate(CreatureTemplate.Type type, CreatureTemplate lizardAncestor, CreatureTemplate pinkTemplate, CreatureTemplate blueTemplate, CreatureTemplate greenTemplate)
    {
        // With no hook this returns a blank template, and the original handed to hooks gives one
        // too; the game's method builds each breed's full template.
        var hook = On.LizardBreeds.BreedTemplate_Type_CreatureTemplate_CreatureTemplate_CreatureTemplate_CreatureTemplate;
        if (hook == null)
            return new CreatureTemplate();
        return hook((t, a, p, b, g) => new CreatureTemplate(), type, lizardAncestor, pinkTemplate, blueTemplate, greenTemplate);
    }
}

public class CreatureTemplate
{
    public bool wormGrassImmune;

    public class Type
    {
        public static readonly Type GreenLizard = new Type("GreenLizard");

        private readonly string value;

        public Type(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }
}

public static class ModManager
{
    public static bool MSC;
}

namespace MoreSlugcats
{
    public static class MoreSlugcatsEnums
    {
        public static class CreatureTemplateType
        {
            public static readonly CreatureTemplate.Type TrainLizard = new CreatureTemplate.Type("TrainLizard");
        }
    }
}

namespace RWCustom
{
    public static class Custom
    {
    }
}

namespace On
{
    using System;

    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);

        public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
    }

    public static class LizardBreeds
    {
        public delegate CreatureTemplate orig_BreedTemplate_Type_CreatureTemplate_CreatureTemplate_CreatureTemplate_CreatureTemplate(CreatureTemplate.Type type, CreatureTemplate lizardAncestor, CreatureTemplate pinkTemplate, CreatureTemplate blueTemplate, CreatureTemplate greenTemplate);

        public static Func<orig_BreedTemplate_Type_CreatureTemplate_CreatureTemplate_CreatureTemplate_CreatureTemplate, CreatureTemplate.Type, CreatureTemplate, CreatureTemplate, CreatureTemplate, CreatureTemplate, CreatureTemplate> BreedTemplate_Type_CreatureTemplate_CreatureTemplate_CreatureTemplate_CreatureTemplate;
    }
}
