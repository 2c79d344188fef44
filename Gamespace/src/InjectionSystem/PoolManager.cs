using System.Collections.Generic;

namespace InjectionSystem
{
	/// <summary>
	/// Controls put aside by the lists, to be taken again instead of building new ones.
	/// </summary>
	public class PoolManager
	{
		private static readonly PoolManager _instance = new PoolManager();

		private readonly List<DynamicControl> _controls = new List<DynamicControl>();

		public static PoolManager Instance
		{
			get { return _instance; }
		}

		public int Count
		{
			get { return _controls.Count; }
		}

		public void AddControl(DynamicControl control)
		{
			if (!_controls.Contains(control))
			{
				_controls.Add(control);
			}
		}

		/// <summary>
		/// Takes the control of type T put aside first, or null when there is none.
		/// </summary>
		public T GetControl<T>() where T : DynamicControl
		{
			int index = _controls.FindIndex(control => control is T);
			if (index < 0)
			{
				return null;
			}
			T found = (T)_controls[index];
			_controls.RemoveAt(index);
			return found;
		}
	}
}
