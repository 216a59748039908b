/*
 * Drives a pooled flying rune that carries a colored particle effect chosen by its runeName. The
 * effect is attached on the first Update after each enable, so runeName can be assigned after the
 * rune is taken from the pool and activated. Destroy hands the effect back to the pool under its
 * own name and the rune under "flyRune3D", clearing the references so the next use starts fresh.
 */
using UnityEngine;

public class FlyRune : MonoBehaviour {

    public string runeName;
    public Texture2D tex;
    public bool isCanUse;
    public int weight;
    private GameObject particle;
    /// <summary>
    /// Cleared in OnEnable and set on the first Update, so at most one effect is attached per
    /// activation.
    /// </summary>
    private bool isSetParticle;
    private void Awake()
    {
       
    }
    private void OnEnable()
    {
        isSetParticle = false;
        
    }
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (!isSetParticle)
        {
            isSetParticle = true;
            SetParticle();
        }
           
	}

    private void OnDisable()
    {
        
    }

    /// <summary>
    /// Expects particle to be assigned, which needs a listed runeName and at least one Update since
    /// enabling; the effect is pooled while still parented to this rune.
    /// </summary>
    public void Destroy()
    {
        tex = null;
        particle.SetActive(false);
        ObjectPool.GetInstance().SetObject(particle.name, particle);
        particle = null;
        gameObject.SetActive(false);
        ObjectPool.GetInstance().SetObject("flyRune3D", gameObject);
    }

    /// <summary>
    /// Codes map in pairs: 20001 and 20002 give green, 20003 and 20004 purple, 20005 and 20006
    /// blue, 20007 and 20008 orange; any other runeName attaches nothing and leaves particle null.
    /// </summary>
    private void SetParticle()
    {
        if (runeName == "20001")
        {
            particle = ObjectPool.GetInstance().GetObject("flyEffect_green",transform.position,Quaternion.identity, ObjectPool.PrefabType.Effect);
            particle.SetActive(true);
            // Assigning parent keeps the world position like SetParent below; localPosition is
            // zeroed next either way, so the effect sits at the rune's pivot.
            particle.transform.parent = transform;
            particle.transform.localPosition = Vector3.zero;
        }
        else if (runeName == "20002")
        {
            particle = ObjectPool.GetInstance().GetObject("flyEffect_green", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            particle.SetActive(true);
            particle.transform.SetParent(transform);
            particle.transform.localPosition = Vector3.zero;
        }
        else if (runeName == "20003")
        {
            particle = ObjectPool.GetInstance().GetObject("flyEffect_purple", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            particle.SetActive(true);
            particle.transform.SetParent(transform);
            particle.transform.localPosition = Vector3.zero;
        }
        else if (runeName == "20004")
        {
            particle = ObjectPool.GetInstance().GetObject("flyEffect_purple", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            particle.SetActive(true);
            particle.transform.SetParent(transform);
            particle.transform.localPosition = Vector3.zero;
        }
        else if (runeName == "20005")
        {
            particle = ObjectPool.GetInstance().GetObject("flyEffect_blue", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            particle.SetActive(true);
            particle.transform.SetParent(transform);
            particle.transform.localPosition = Vector3.zero;
        }
        else if (runeName == "20006")
        {
            particle = ObjectPool.GetInstance().GetObject("flyEffect_blue", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            particle.SetActive(true);
            particle.transform.SetParent(transform);
            particle.transform.localPosition = Vector3.zero;
        }
        else if (runeName == "20007")
        {
            particle = ObjectPool.GetInstance().GetObject("flyEffect_orange", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            particle.SetActive(true);
            particle.transform.SetParent(transform);
            particle.transform.localPosition = Vector3.zero;
        }
        else if (runeName == "20008")
        {
            particle = ObjectPool.GetInstance().GetObject("flyEffect_orange", transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            particle.SetActive(true);
            particle.transform.SetParent(transform);
            particle.transform.localPosition = Vector3.zero;
        }
    }

}
