/*
 * Beam-like projectile that moves like LineProjecter while stretching its x scale so the image
 * spans from a fixed origin to its current tip.
 */
using System;
using UnityEngine;
namespace Battle
{
	public class StretchProjector : LineProjecter
	{
		/// <summary>
		/// Unscaled image length; scale x is length / 230, so a tip 460 away gives scale 2.
		/// </summary>
		private const float ImageLength = 230f;
		private Vector3 stretchOrigin;
		public StretchProjector ()
		{
		}

		public override void Init (BattleCharactor casterCh, BattleCharactor targetCh, BattleOnceCast cast)
		{
			base.Init (casterCh, targetCh, cast);
			// Starts at zero width; Move grows it as the tip advances.
			transform.localScale = new Vector3 (0f, 1, 1);
			originCh = casterCh;
			stretchOrigin = startPoint;
		}
		
		public override void Move (float t)
		{
			base.Move (t);
			float dx = transform.localPosition.x - stretchOrigin.x;
			float dy = transform.localPosition.y - stretchOrigin.y;
			float length = (float)Math.Sqrt(dx * dx + dy * dy);
			transform.localScale = new Vector3 (length / ImageLength, 1, 1);
		}

		protected override bool DetectForTargetCh ()
		{
			Vector3 current = transform.localPosition;
			float center = (current.x + lastPoint.x) / 2;
			// Neither collideRadius nor the target radius widens the test, so the swept tip itself
			// must reach the target's x.
			float halfWidth = Math.Abs (current.x - lastPoint.x) / 2;
			return BattleTools.GetDistance(center, halfWidth, targetPoint.x, 0) <= 0;
		}
		
		public override void ResetOriginCh (BattleCharactor ch)
		{
			base.ResetOriginCh (ch);
			this.stretchOrigin = ch.GetPoint (BufferPositionType.BODY);
		}
	}
}
