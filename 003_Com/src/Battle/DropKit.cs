/*
 * Animates one equipment drop box: it falls along two curves, waits, and flies to a target when
 * clicked. SetDropData picks the equipment, converts the target to the parent's local space,
 * records the start position and calls Init, which sets the icons and enters DROP. Update moves
 * the box only while in DROP and switches to STOP after DROP_TIME. OnClick calls BeginFly, which
 * swaps the visuals, disables the collider and tweens the box toward endPos.
 */
using UnityEngine;

namespace Battle
{
public class DropKit : MonoBehaviour 
{
	public enum DropState
	{
		DROP,
		STOP,
		FLY
	}

	public const float DROP_TIME = 1.0f;

	public DropState state;
	public GameObject dropGo;
	public GameObject dirGo;
	public GameObject flyGo;

	UI.UIEquipment equip;
	public UISprite icon, quaLight;
	public UISprite soulIcon;

	public GameObject starLight;
	public Vector3 endPos;
	
	private float dropHeight = -180f, dropDist = -100f;
	
	private float dropTimer;

	Vector3 oriPos = Vector3.zero;
	public AnimationCurve dropCurve;
	public AnimationCurve dropXcurve;

	public void SetDropData(int index, Transform trans, float dist)
	{
		equip = StaticData.allEquipments[index];

		// The target is converted to the parent's local space because both the fly tween and
		// Update work in localPosition.
		endPos = this.transform.parent.InverseTransformPoint(trans.position);

		dropDist = dist;
		oriPos = this.transform.localPosition;

		Init();
	}

	public void Init()
	{
		flyGo.SetActive(false);

		// Soul stones use soulIcon, and every other equipment type uses icon.
		if(equip.type == UI.EquipmentType.SOUL_STONE)
		{
			soulIcon.gameObject.SetActive(true);
			soulIcon.spriteName = equip.Icon;
			icon.gameObject.SetActive(false);
		}
		else
		{
			soulIcon.gameObject.SetActive(false);
			icon.spriteName = equip.Icon;
			icon.gameObject.SetActive(true);
		}
		quaLight.spriteName = equip.qualityStr;

		dropGo.SetActive(true);
		dirGo.SetActive(false);
		starLight.SetActive(true);

		state = DropState.DROP;

		dropTimer = 0;
	}
	
	public void OnClick()
	{
		BeginFly();
	}

	public void Update()
	{
		switch (state)
		{
			case DropKit.DropState.DROP:
			{
				this.dropTimer += Time.deltaTime;
				// Progress runs from 0 to 1 over DROP_TIME (1 second here) and feeds both curves.
				float normal = Mathf.Clamp01(this.dropTimer / DROP_TIME);
				float valueX = this.dropXcurve.Evaluate(normal);
				valueX = oriPos.x + dropDist * valueX;

				// X positions past ±550 are mirrored back inside: 600 becomes 500, and -620
				// becomes -480.
				if(valueX > 550f){
					valueX = 1100f - valueX;
				}
				else if (valueX < -550f){
					valueX = -1100f - valueX;
				}

				float valueY = this.dropCurve.Evaluate(normal);

				// The Y curve scales dropHeight (-180), so a curve value of 1 puts the box 180
				// units below its start.
				base.transform.localPosition = new Vector3(valueX, oriPos.y + this.dropHeight * valueY, oriPos.z);
				if (this.dropTimer >= DROP_TIME)
				{
					state = DropKit.DropState.STOP;
				}
			}
			break;
		case DropKit.DropState.STOP:
			break;
		case DropKit.DropState.FLY:
			break;
		}
	}
	
	public void OnFlyToTarget()
	{
		BattleManager.GetInstance().DropBoxFlyToTarget(this.gameObject);
	}

	public void BeginFly()
	{
		// Repeat clicks during flight are ignored, and disabling the collider below also stops
		// further clicks.
		if (state == DropState.FLY)
		{
			return;
		}

		flyGo.SetActive(true);
		starLight.SetActive(false);
		dirGo.SetActive(true);

		dropGo.SetActive(false);

		collider.enabled = false;

		TweenPosition tp = GetComponent<TweenPosition>();
		tp.from = transform.localPosition;
		tp.to = endPos;
		tp.enabled = true;
		tp.PlayForward();

		state = DropState.FLY;

		TweenScale ts = GetComponent<TweenScale>();
		ts.enabled = true;
		ts.PlayForward();
	}
}
}
