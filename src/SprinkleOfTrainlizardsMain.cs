/*
 * Makes the train lizard breed immune to worm grass by hooking the game's lizard template builder.
 * When enabled, the plugin subscribes to mod initialization. When that runs, it first lets the
 * game's own initialization finish, then registers the template hook once. Each time a lizard
 * breed template is built, the hook takes the game's result and, for the train lizard with
 * MoreSlugcats active, sets its worm grass flag before returning it.
 */
namespace TrainlizardCode
{
    using System;
    using BepInEx;
    using RWCustom;
    using UnityEngine;

    [BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
    public class SprinkleOfTrainLizardsMain : BaseUnityPlugin
    {
        public const string PLUGIN_GUID = "seldano.sprinkleoftrains";
        public const string PLUGIN_NAME = "SprinkleofTrains";
        public const string PLUGIN_VERSION = "1.0.1";

        /// <summary>
        /// Set on the first mod initialization so that later calls do not register the template
        /// hook a second time.
        /// </summary>
        private bool _initialized;

        private void LogInfo(object data)
        {
            Logger.LogInfo(data);
        }

        public void OnEnable()
        {
            LogInfo("Wake up SprinkleofTrains1.0.1");
            
            On.RainWorld.OnModsInit += this.RainWorld_OnModsInit;
        }


        private void RainWorld_OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
           // The original runs before the guard, so the game's own initialization still happens on
           // every call.
           orig (self);
            try
            {
                if (_initialized)
                    return;
                _initialized = true;
                

                
                On.LizardBreeds.BreedTemplate_Type_CreatureTemplate_CreatureTemplate_CreatureTemplate_CreatureTemplate += LizardBreeds_BreedTemplate_Type_CreatureTemplate_CreatureTemplate_CreatureTemplate_CreatureTemplate;
                
                
               
            }
            catch (Exception ex)
            {
                // A failure while registering is logged and swallowed, so the game keeps loading
                // without the immunity change.
                Logger.LogError(ex);
                Logger.LogMessage("FAIL trying to load SprinkleofTrains");
            }
        }

        private CreatureTemplate LizardBreeds_BreedTemplate_Type_CreatureTemplate_CreatureTemplate_CreatureTemplate_CreatureTemplate(On.LizardBreeds.orig_BreedTemplate_Type_CreatureTemplate_CreatureTemplate_CreatureTemplate_CreatureTemplate orig, CreatureTemplate.Type type, CreatureTemplate lizardAncestor, CreatureTemplate pinkTemplate, CreatureTemplate blueTemplate, CreatureTemplate greenTemplate)
        {
            // Call original method to get the modified template
            orig(type, lizardAncestor, pinkTemplate, blueTemplate, greenTemplate);
            CreatureTemplate modifiedTemplate = orig.Invoke(type, lizardAncestor, pinkTemplate, blueTemplate, greenTemplate);
        
            // Apply modifications to the lizard template if the type is the one we're interested in
            if (ModManager.MSC && type == MoreSlugcats.MoreSlugcatsEnums.CreatureTemplateType.TrainLizard)
            {
                // Only this flag is changed; every other breed, or any call without MoreSlugcats
                // active, gets the template exactly as built.
                modifiedTemplate.wormGrassImmune = true;
            }

            return modifiedTemplate;
        }
    }
}
