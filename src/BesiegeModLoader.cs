/*
 * Registers one custom block with the mod loader and supplies the mod's name, author, target game
 * version and unload flag. OnLoad builds the block's icon, collider box, key binding, toggle
 * option and Thrust slider, then hands them with the mesh and texture files to
 * BlockLoader.AddModBlock under id 105, with RocketMod as the block's behaviour.
 */
using spaar.ModLoader;
using System;
using System.Collections.Generic;
using UnityEngine;
using TheGuysYouDespise;

namespace Rocket
{
    public class BesiegeModLoader : Mod
    {
        public GameObject temp;
        public override string Name
        {
            get { return "RocketMod"; }
        }
 
        public override string DisplayName
        {
            get { return "Rocket Mod"; }
        }
 
        public override string BesiegeVersion
        {
            get { return "v0.11"; }
        }
 
        public override string Author
        {
            get { return "SolmeTo"; }
        }
 
        public override Version Version
        {
            get { return new Version(100, 100); }
        }
        
        public override bool CanBeUnloaded
        {
            get { return true; }    
        }
 
        public override void OnLoad()
        {
            #region Loading blocks
            VisualOffset Rocketvo = new VisualOffset(Vector3.zero,Vector3.zero,Vector3.zero);
			Icon Rocketicon = new Icon(1f, new Vector3(-0.1f,-0.1f,0f), Vector3.zero);
            
			List<ColliderComposite> Rocketcc = new List<ColliderComposite>();
			Rocketcc.Add(new ColliderComposite(new Vector3(1.6f, 1.6f, 2.5f), new Vector3(0f, 0f, 1.5f), Vector3.zero));
			
			BlockProperties Rocketbp;
 
			Rocketbp = new BlockProperties()
            .KeyBinding("Rocket", "r")
            .ToggleModeEnabled("TOGGLE", true)
			.Slider("Thrust", 1f, 10f, 1f);
			
			// Empty list, so the block is registered with no needed resources.
			List<NeededResource> RocketNeededResource = new List<NeededResource>();
			
			// RocketMod reads the key, toggle flag and slider value from the block's MyBlockInfo,
			// so these property names and this type list belong together.
			Type[] RocketAddPieces = new Type[]{typeof(RocketMod)};
			
			BlockLoader.AddModBlock(105, "RocketBlock.obj", "RocketBlock.png", "Rocket", Rocketicon, Rocketbp, Rocketcc, RocketNeededResource, 0.5f, Rocketvo, RocketAddPieces, false);
			#endregion
		}
        public override void OnUnload()
        {
        
        }
    }
}
