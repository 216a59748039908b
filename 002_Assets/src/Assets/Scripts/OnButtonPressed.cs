/*
 * Tells a short tap from a press-and-hold on a UI element and turns a tap into a purchase call.
 * OnPointerDown records where and when the press began. While the pointer is held, Update marks it
 * as a long click after `delay` seconds and shows a sibling tip image. OnPointerUp runs
 * ButtonClick only if the pointer moved under 5 pixels and the press never became a long click.
 * ButtonClick picks a LevelHeroMain method from the names of the object, its parent and its
 * grandparent.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class OnButtonPressed : MonoBehaviour, IPointerDownHandler, IPointerUpHandler , IPointerExitHandler
{
    void Start()
    {
        // Needs an object tagged MainCamera that carries a LevelHeroMain, or this line throws.
        heroMainSrc = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<LevelHeroMain>();
        // This private field hides the inherited `transform` member and holds the same transform.
        transform = this.gameObject.transform;
        // The tip is found as a sibling under the same parent, by name, and stays hidden until a
        // hold is detected.
        tipTrans = transform.parent.FindChild("Image_Tips_Bg");
        tipTrans.gameObject.SetActive(false);
    }

    void Update()
    {
        if (isDown)
        {
            // Example: a press at t=1.00 turns into a long click once Time.time passes 1.20. The
            // time is then reset, so while the pointer is held this branch runs again every 0.2 s.
            if (Time.time - lastIsDownTime > delay)
            {
                lastIsDownTime = Time.time;
                isLongClick = true;
                tipTrans.gameObject.SetActive(true);
            }
        }
    }


    LevelHeroMain heroMainSrc;
    private Transform transform;
    private Transform tipTrans;
    void ButtonClick()
    {
        tipTrans.gameObject.SetActive(false);
        // Only an object named bt_buy acts. The parent's name picks weapon or skill and the
        // grandparent's name picks the hero. Any other combination of names does nothing.
        if (transform.gameObject.name == "bt_buy")
        {
            if (transform.parent.name == "bt_weapon_card")
            {
                if (transform.parent.parent.name == "archer")
                {
                    heroMainSrc.Button_Weapon_Archer();
                }
                else if (transform.parent.parent.name == "caster")
                {
                    heroMainSrc.Button_Weapon_Caster();
                }
                else if (transform.parent.parent.name == "robot")
                {
                    heroMainSrc.Button_Weapon_Robot();
                }
                else if (transform.parent.parent.name == "saber")
                {
                    heroMainSrc.Button_Weapon_Saber();
                }
            }
            else if (transform.parent.name == "bt_skill_card")
            {
                if (transform.parent.parent.name == "archer")
                {
                    heroMainSrc.Button_Skill_Archer();
                }
                else if (transform.parent.parent.name == "caster")
                {
                    heroMainSrc.Button_Skill_Caster();
                }
                else if (transform.parent.parent.name == "robot")
                {
                    heroMainSrc.Button_Skill_Robot();
                }
                else if (transform.parent.parent.name == "saber")
                {
                    heroMainSrc.Button_Skill_Saber();
                }
            }

        }
    }

    private Vector2 touchBeginPosition;
    private bool isDown;
    private bool isLongClick;
    private float lastIsDownTime;
    private float delay=0.2f;
    public void OnPointerDown(PointerEventData eventData)
    {
        touchBeginPosition = eventData.position;
        isDown = true;
        isLongClick = false;
        lastIsDownTime = Time.time;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Vector2 touchEndPosition = eventData.position;
        float distance = Vector2.Distance(touchEndPosition, touchBeginPosition);
        // The distance is in screen pixels. A release 6 px from (100,100) gives 6, so it counts as
        // a drag and nothing is bought.
        if (distance < 5f)
        {
            if (!isLongClick)
            {
                this.ButtonClick();
            }
        }
        // Runs on every release, so the hold ends and the tip hides whether or not a click fired.
        isDown = false;
        tipTrans.gameObject.SetActive(false);
    }

    /// <summary>
    /// Leaving the element does not clear isDown, so the hold timing goes on until the pointer is
    /// released.
    /// </summary>
    public void OnPointerExit(PointerEventData eventData)
    {

    }
}
