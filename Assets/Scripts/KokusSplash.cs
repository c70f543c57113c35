/*
 * Breaks a coconut into pieces once its z position drops below -6. Start reads the SoundEffects
 * preference a single time to decide whether the splash sound is muted. Update then checks the
 * position every frame. When the limit is crossed it plays the sound, spawns ten textured sphere
 * rigidbodies pushed out in two fans, sets erbij to 1 on the kokoscounter of the object tagged
 * kokosGUI, and destroys the coconut.
 */
using UnityEngine;

[System.Serializable]
public class KokusSplash : MonoBehaviour
{
	/// <summary>
	/// Horizontal force for every piece: the five right-hand pieces get +force along x and the five
	/// left-hand pieces get -force. Because the field is serialized, an Inspector value replaces
	/// the default 500.
	/// </summary>
	public	float	force	=	500;
	
	/// <summary>
	/// Played at the coconut's position at the moment it splashes.
	/// </summary>
	public	AudioClip	splashSound	;
	/// <summary>
	/// When true, the splash sound is skipped. It is only set in Start.
	/// </summary>
	public	bool	audiouit	;
	
	
	/**
	 * EXECUTEERD WANNEER SCENE WORDT GELADEN
	 * 
	 * @function Start
	 * @return {void}
	 */
	public virtual	void	Start()	{
		
		// GetFloat returns 0 for a missing key, so sound plays by default and only an exact value
		// of 1 mutes it. Later changes to the preference do not reach a coconut that has already
		// started.
		if(PlayerPrefs.GetFloat("SoundEffects")==1) {
			audiouit	=	true;	
		}
			
	}
	
	public virtual	void	Update()	{
		// Checked every frame, but it fires once, because the coconut destroys itself at the end
		// of this block.
		if(gameObject.transform.position.z < -6) {
			
			if(!audiouit){
			//Speel geluid af op de locatie van het coconut object
			AudioSource.PlayClipAtPoint(splashSound, transform.position);
			}
			
			
			// Position captured once so that all ten pieces are placed relative to the same point.
			float	x	;
			float	y	;
			float	z	;
			
			//De x, y en z waardes worden hierin gezet
			x	=	gameObject.transform.position.x;
			y	=	gameObject.transform.position.y;
			z	=	gameObject.transform.position.z;
			// The ten spheres form two groups of five. The pieces at x+0.5 down to x+0.1 go right,
			// and the pieces at x down to x-0.5 go left.
			GameObject	katao	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			GameObject	kitao	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			GameObject	koko	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			GameObject	magnifiek	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			GameObject	anders	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			GameObject	dit	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			GameObject	informatica	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			GameObject	stukje	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			GameObject	met	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			GameObject	heel	= GameObject.CreatePrimitive(PrimitiveType.Sphere);
			
			katao.transform.position	= new Vector3(x + 0.5f, y, z);
			katao.transform.localScale	= new Vector3(0.3f, 0.3f,0.3f);
			katao.AddComponent(typeof(Rigidbody));
			
			katao.renderer.material.mainTexture  = (Texture)Resources.Load("coconutInside");
			katao.rigidbody.AddForce(Vector3.right * force);
			// Upward force rises by 250 per piece within each side (0, 250, 500, 750, 1000), so
			// the pieces spread to different heights. With the default force, koko receives (500,
			// 500, 0).
			katao.rigidbody.AddForce(Vector3.up * 0);
			
			kitao.transform.position	= new Vector3(x + 0.4f, y, z);
			kitao.transform.localScale	= new Vector3(0.3f, 0.3f,0.3f);;
			kitao.AddComponent(typeof(Rigidbody));
			
			kitao.renderer.material.mainTexture  =  (Texture)Resources.Load("coconutInside");
			kitao.rigidbody.AddForce(Vector3.right * force);
			kitao.rigidbody.AddForce(Vector3.up * 250);
			
			koko.transform.position	= new Vector3(x + 0.3f, y, z);
			koko.transform.localScale	= new Vector3(0.3f, 0.3f,0.3f);;
			koko.AddComponent(typeof(Rigidbody));
			
			koko.renderer.material.mainTexture  = (Texture)Resources.Load("coconutInside");
			koko.rigidbody.AddForce(Vector3.right * force);
			koko.rigidbody.AddForce(Vector3.up * 500);
			
			magnifiek.transform.position	= new Vector3(x + 0.2f, y, z);
			magnifiek.transform.localScale= new Vector3(0.3f, 0.3f,0.3f);;
			magnifiek.AddComponent(typeof(Rigidbody));
			
			magnifiek.renderer.material.mainTexture = (Texture)Resources.Load("coconutInside");
			magnifiek.rigidbody.AddForce(Vector3.right * force);
			magnifiek.rigidbody.AddForce(Vector3.up * 750);
			
			anders.transform.position	= new Vector3(x + 0.1f, y, z);
			anders.transform.localScale	= new Vector3(0.3f, 0.3f,0.3f);;
			anders.AddComponent(typeof(Rigidbody));
			
			anders.renderer.material.mainTexture = (Texture)Resources.Load("coconutInside");
			anders.rigidbody.AddForce(Vector3.right * force);
			anders.rigidbody.AddForce(Vector3.up * 1000);;
			
			// This is the first piece of the left group, and it spawns exactly at the coconut's
			// position.
			dit.transform.position	= new Vector3(x, y, z);
			dit.transform.localScale= new Vector3(0.3f, 0.3f,0.3f);;
			dit.AddComponent(typeof(Rigidbody));
		
			dit.renderer.material.mainTexture = (Texture)Resources.Load("coconutInside");
			dit.rigidbody.AddForce(Vector3.right * -force);
			dit.rigidbody.AddForce(Vector3.up * 0);
			
			informatica.transform.position	= new Vector3(x - 0.5f, y, z);
			informatica.transform.localScale = new Vector3(0.3f, 0.3f,0.3f);;
			informatica.AddComponent(typeof(Rigidbody));
			
			informatica.renderer.material.mainTexture = (Texture)Resources.Load("coconutInside");
			informatica.rigidbody.AddForce(Vector3.right * -force);
			informatica.rigidbody.AddForce(Vector3.up * 250);
			
			stukje.transform.position	= new Vector3(x - 0.4f, y, z);
			stukje.transform.localScale = new Vector3(0.3f, 0.3f,0.3f);;
			stukje.AddComponent(typeof(Rigidbody));
			
			stukje.renderer.material.mainTexture = (Texture)Resources.Load("coconutInside");
			stukje.rigidbody.AddForce(Vector3.right * -force);
			stukje.rigidbody.AddForce(Vector3.up * 500);
			
			
			met.transform.position	= new Vector3(x - 0.3f, y, z);
			met.transform.localScale= new Vector3(0.3f, 0.3f,0.3f);;
			met.AddComponent(typeof(Rigidbody));
			
			met.renderer.material.mainTexture = (Texture)Resources.Load("coconutInside");
			met.rigidbody.AddForce(Vector3.right * -force);
			met.rigidbody.AddForce(Vector3.up * 750);
			
			heel.transform.position	= new Vector3(x - 0.2f, y, z);
			heel.transform.localScale= new Vector3(0.3f, 0.3f,0.3f);;
			heel.AddComponent(typeof(Rigidbody));
			
			heel.renderer.material.mainTexture = (Texture)Resources.Load("coconutInside");
			heel.rigidbody.AddForce(Vector3.right * -force);
			heel.rigidbody.AddForce(Vector3.up * 1000);	
			
			//Tel de kokosnoot op via kokoscounter
			GameObject	neem	= GameObject.FindGameObjectWithTag("kokosGUI");
			(neem.GetComponent(typeof(kokoscounter)) as kokoscounter).erbij = 1;
						
			//Destroy de kokosnoot
			Destroy(gameObject);
			
		}
	}
	
	public virtual	void	Main()	{
	}
	
	
}
