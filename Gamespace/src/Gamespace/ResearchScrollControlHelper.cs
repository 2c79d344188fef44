using UnityEngine;

namespace Gamespace
{
	/// <summary>
	/// Keeps the target scroll view of a research tree at the place the origin view is scrolled to.
	/// </summary>
	public class ResearchScrollControlHelper : IResearchScrollControlHelper
	{
		private Vector3 _lastPosition;

		public void Awake(ResearchScrollControl control)
		{
		}

		public void Start(ResearchScrollControl control)
		{
			if (control.Origin != null)
			{
				_lastPosition = control.Origin.transform.localPosition;
			}
		}

		public void Update(ResearchScrollControl control)
		{
			if (control.Origin == null || control.Target == null)
			{
				return;
			}

			var position = control.Origin.transform.localPosition;
			if (position == _lastPosition)
			{
				return;
			}

			control.Target.transform.localPosition += position - _lastPosition;
			_lastPosition = position;
		}
	}
}
