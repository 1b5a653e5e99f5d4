/*
 * Update sets a firing flag from the block's key, held down in hold mode or flipped per press in
 * toggle mode, and FixedUpdate pushes the block backward while the flag is set, only during
 * simulation.
 */
using UnityEngine;

namespace Rocket
{
    public class RocketMod : MonoBehaviour
    {
    
        private GameObject Fire;
        bool RocketIt = false;

        // Use this for initialization
        void Start()
        {
            Fire = (GameObject)Instantiate(FindObjectOfType<AddPiece>().blockTypes[21].FindChild("Fire").gameObject,transform.position,transform.rotation);
            Fire.transform.parent = transform;
        }
        
        void FixedUpdate()
        {
			if(RocketIt && AddPiece.isSimulating)
			{
				// VelocityChange ignores mass, so a slider value of 2 adds 2 units/s every physics
				// step.
				rigidbody.AddForce(-transform.forward * GetComponent<MyBlockInfo>().sliderValue, ForceMode.VelocityChange);
			}
        }
        
        void Update()
        {
			if(!RocketIt || !AddPiece.isSimulating)
			{
				Fire.particleSystem.Stop();
			}
			else
			{
            	Fire.particleSystem.Play();
            	Fire.particleSystem.loop = true;
			}
			if(!GetComponent<MyBlockInfo>().toggleModeEnabled)
			{
				if(Input.GetKey(GetComponent<MyBlockInfo>().key1) && AddPiece.isSimulating)
				{
					RocketIt = true;
				}
				else
				{
					RocketIt = false;
				}
			}
			else
			{
				// GetKeyDown fires once per press, so holding the key does not flip the flag
				// repeatedly.
				if(Input.GetKeyDown(GetComponent<MyBlockInfo>().key1) && AddPiece.isSimulating)
				{
					RocketIt = !RocketIt; 
				}
			}
        }
        
    }
}
