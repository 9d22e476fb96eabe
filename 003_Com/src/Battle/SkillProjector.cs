/*
 * Base projectile logic: Init loads speed, collide radius, hit limit and collide type from the
 * cast's data, places the projectile relative to the caster and aims it. OrderedUpdate then runs
 * once per tick, testing the segment swept since lastPoint in CollideDetect and either moving
 * again or calling Disappear. All hit tests use x only, treating the swept segment widened by
 * collideRadius as an interval. Subclasses supply Move and CorrectDirection; the callbacks let the
 * owner apply effects per hit and on disappearance.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace Battle
{
	public class SkillProjector : MonoBehaviour
	{
		public BattleCharactor caster;
		
		public BattleCharactor target;
		
		public Vector3 targetPoint;
		
		public Vector3 startPoint;
		
		public BattleOnceCast onceCast;
		
		public float velocity;
		
		/// <summary>
		/// Characters already returned by GetCollideChsByCamp this flight; cleared in Init so a
		/// reused instance starts empty.
		/// </summary>
		protected List<BattleCharactor> collidedChs = new List<BattleCharactor> ();
		
		public float collideRadius;
		
		public ProjectCollideType collideType;
		
		public int maxHitCount;
		
		/// <summary>
		/// Set by the EXTRA_MOVE branch of CollideDetect once the target is hit; Move stops homing
		/// afterwards.
		/// </summary>
		protected bool reachedTarget;
		
		/// <summary>
		/// Position before the latest Move; with the current position it bounds the segment tested
		/// for hits.
		/// </summary>
		protected Vector3 lastPoint;
		
		protected CampType targetCamp;
		
		protected float targetRadius;
		
		public bool isStopped;
		
		protected BattleCharactor originCh;
		
		public BattleManager battleManager;
		
		public OnColliderAll onColliderAll;
		
		public OnColliderOne onColliderOne;
		
		public OnDisappear onDisappear;
		
		/// <summary>
		/// Hits counted by the CLAIN branch; the projectile ends once this reaches maxHitCount.
		/// </summary>
		public int hitCount;
	
		public virtual void Init (BattleCharactor casterCh, BattleCharactor targetCh, BattleOnceCast cast)
		{
			ProjectData data = cast.ࡎ;
			caster = casterCh;
			this.target = targetCh;
			onceCast = cast;
			this.velocity = data.ࡥ;
			this.startPoint = TransPosition (data.bqj);
			transform.localPosition = this.startPoint;
			this.collideRadius = data.bqh;
			this.collideType = data.ࢮ;
			this.maxHitCount = data.bqi;
			battleManager = BattleManager.GetInstance ();
			this.isStopped = false;
			this.lastPoint = this.startPoint;
			this.hitCount = 0;
			this.reachedTarget = false;
			targetCamp = cast.ࡼ.GetCorrectCamp (cast.ࢫ);
			this.collidedChs.Clear ();
			// Target-based types aim at the target's body point and take its radius for hit tests;
			// the other types aim at a fixed offset from the caster.
			switch (collideType) {
			case ProjectCollideType.SOURCE_TO_TARGET:
				this.targetPoint = targetCh.GetPoint (BufferPositionType.BODY);
				this.targetRadius = targetCh.ࢠ;
				break;
			case ProjectCollideType.POSITION_TARGET:
			case ProjectCollideType.DIRECTION_ONCE:
			case ProjectCollideType.PIERCE:
				this.targetPoint = TransPosition (data.bqk);
				break;
			case ProjectCollideType.EXTRA_MOVE:
			case ProjectCollideType.CLAIN:
				this.targetPoint = targetCh.GetPoint (BufferPositionType.BODY);
				this.targetRadius = targetCh.ࢠ;
				break;
			default:
				this.targetPoint = TransPosition (data.bqk);
				break;
			}
			// Aim before the first Move so the first step already heads for targetPoint.
			CorrectDirection ();
		}
		
		public void OrderedUpdate (float t)
		{
			if (this.isStopped || !gameObject.activeInHierarchy) {
				return;
			}
			// Collision is tested before moving, on the segment from the previous step; lastPoint
			// is only advanced when the projectile survives to move again.
			if (!CollideDetect ()) {
				lastPoint = transform.localPosition;
				Move (t);
			} else {
				Disappear ();
			}
		}

		public virtual void Move (float t)
		{
		}

		public virtual void CorrectDirection ()
		{
		}

		/// <summary>
		/// Refreshes targetPoint from the target's body point when target.ࠤ.x differs from
		/// targetPoint.x and the flag checks pass; returns true only then.
		/// </summary>
		public bool CorrectTargetPosition ()
		{
			if (target != null && !target.aax && !target.abf) {
				if (target.ࠤ.x != this.targetPoint.x && !target.ࢾ) {
					this.targetPoint = target.GetPoint (BufferPositionType.BODY);
					return true;
				}
			}
			return false;
		}

		public virtual bool CollideDetect ()
		{
			switch (collideType) {
			case ProjectCollideType.SOURCE_TO_TARGET:
				// The hit is reported only while the target still passes the flag checks, but any
				// overlap ends the projectile.
				bool hitTarget = DetectForTargetCh ();
				if (hitTarget && onColliderOne != null && target != null && !target.abf && !target.aax) {
					onColliderOne (target, this);
				}
				return hitTarget;
			case ProjectCollideType.POSITION_TARGET:
				// Reports every new in-range character only on the tick the target point is
				// reached or crossed.
				bool arrived = DetectForPosition ();
				if (arrived) {
					List<BattleCharactor> rangeChs = GetCollideChsByCamp ();
					if (onColliderAll != null) {
						onColliderAll.Invoke (rangeChs, this);
					}
					return true;
				}
				return false;
			case ProjectCollideType.DIRECTION_ONCE:
				// Ends on the first new character in the swept range, reporting only that one, or
				// on passing the target point.
				List<BattleCharactor> onceChs = GetCollideChsByCamp ();
				if (onceChs.Count > 0) {
					if (onColliderOne != null && onceChs [0] != null && !target.abf && !target.aax && !target.ࢾ) {
						onColliderOne (onceChs [0], this);
					}
					return true;
				}
				return DetectForPosition ();
			case ProjectCollideType.PIERCE:
				// Reports each new character passed; collidedChs prevents repeats, and flight ends
				// at the target point.
				if (onColliderOne != null) {
					List<BattleCharactor> pierceChs = GetCollideChsByCamp ();
					foreach (BattleCharactor ch in pierceChs) {
						if (ch != null) {
							onColliderOne (ch, this);
						}
					}
				}
				return DetectForPosition ();
			
			case ProjectCollideType.EXTRA_MOVE:
				// Two phases: home in until the target is hit and reported once, then keep flying
				// until the target point is crossed.
				if (!reachedTarget) {
					reachedTarget = DetectForTargetCh ();
					if (reachedTarget && onColliderOne != null && target != null) {
						onColliderOne (target, this);
					}
				}
				if (reachedTarget) {
					return DetectForPosition ();
				}
				return false;
			case ProjectCollideType.CLAIN:
				// Each overlap with the target counts one hit; with maxHitCount 3 the third hit
				// ends it, and with 0 it ends on the first check even without a hit.
				bool chainHit = DetectForTargetCh ();
				if (chainHit && onColliderOne != null) {
					onColliderOne (target, this);
					hitCount++;
				}
				return hitCount >= maxHitCount;

			default:
				return DetectForPosition ();
			}
		}


		protected virtual bool DetectForTargetCh ()
		{
			Vector3 current = transform.localPosition;
			// Example: lastPoint.x 100, current x 140, collideRadius 10 gives center 120 and
			// halfWidth 30, the interval 90 to 150; a GetDistance result of zero or less counts as
			// a hit.
			float center = (current.x + lastPoint.x) / 2;
			float halfWidth = Math.Abs (current.x - lastPoint.x) / 2 + collideRadius;
			return BattleTools.GetDistance (center, halfWidth, targetPoint.x, targetRadius) <= 0;
		}

		protected bool DetectForPosition ()
		{
			float lastX = lastPoint.x;
			float currentX = transform.localPosition.x;
			float targetX = this.targetPoint.x;
			
			// True when the step crossed targetX in either direction or either end lies exactly on
			// it; last 90, current 110, target 100 crosses.
			if ((lastX > targetX && currentX < targetX) || (lastX < targetX && currentX > targetX) || (lastX == targetX || currentX == targetX)) {
				return true;
			}
			return false;
		}

		protected List<BattleCharactor> GetCollideChsByCamp ()
		{
			Vector3 current = transform.localPosition;
			float center = (current.x + lastPoint.x) / 2;
			float halfWidth = Math.Abs (current.x - lastPoint.x) / 2 + collideRadius;
			
			// Skips the caster and anything reported earlier, recording each new character, so
			// repeated calls never return the same one twice.
			List<BattleCharactor> inRange = battleManager.GetCharactorByRange (center, halfWidth, targetCamp);
			List<BattleCharactor> result = new List<BattleCharactor> ();
			foreach (BattleCharactor ch in inRange) {
				if (ch == caster || collidedChs.Contains (ch)) {
					continue;
				}
				collidedChs.Add (ch);
				result.Add (ch);
			}
			return result;
		}

		protected Vector3 TransPosition (Vector3 offset)
		{
			// y and z offsets are added to the caster's ࠤ; x is added when caster.aaw is true and
			// subtracted otherwise, so ࠤ.x 0 with offset.x 50 gives 50 or -50.
			Vector3 origin = caster.ࠤ;
			Vector3 result;
			result.y = origin.y + offset.y;
			result.z = origin.z + offset.z;
			if (caster.aaw) {
				result.x = origin.x + offset.x;
			} else {
				result.x = origin.x - offset.x;
			}
			return result;
		}

		public void Disappear ()
		{
			// The handler runs before references are cleared, so it can still read caster, target
			// and onceCast.
			if (onDisappear != null) {
				onDisappear (this);
			}
			target = null;
			ObjectPoolManager.Unspawn (gameObject);
			caster = null;
			onceCast = null;
			onDisappear = null;
		}

		public virtual void ResetOriginCh (BattleCharactor ch)
		{
			originCh = ch;
		}
	}

}
