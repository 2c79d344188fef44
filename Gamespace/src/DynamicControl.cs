using System;
using System.Collections.Generic;
using EZData;
using UnityEngine;

/// <summary>
/// A screen element built at run time from a prefab, named by PrefabPath and PrefabName, that is
/// loaded from Resources. No prefab ships, so each control is built on a blank placeholder whose
/// content sits, as in the prefabs, under the first child of the first child. The control is the
/// data context of its GameObject: bindings read its Property members and call its methods.
/// </summary>
public class DynamicControl : Context
{
	private readonly List<DynamicControl> _children = new List<DynamicControl>();
	protected bool _visible = true;
	protected LayoutType _layoutType = LayoutType.None;

	public DynamicControl(string prefabName = null)
	{
		PrefabName = prefabName;
	}

	public string PrefabName { get; set; }

	protected virtual string PrefabPath { get { return "Controls"; } }

	public GameObject Instance { get; private set; }

	public UIWidget UIWidget { get; private set; }

	public UIPanel UIPanel
	{
		get { return Instance.GetComponent<UIPanel>() ?? Instance.AddComponent<UIPanel>(); }
	}

	public DynamicControl Parent { get; private set; }

	public DynamicPanel ParentPanel
	{
		get
		{
			for (DynamicControl control = this; control != null; control = control.Parent)
			{
				if (control is DynamicPanel)
				{
					return (DynamicPanel)control;
				}
			}
			return null;
		}
	}

	public bool IsCreated { get; protected set; }

	public bool IsFlexibleWidth { get; set; }

	public bool IsFlexibleHeight { get; set; }

	public int ChildCount { get { return _children.Count; } }

	public event Action Cleaned;

	public virtual PanelData Data
	{
		get { return Parent != null ? Parent.Data : null; }
	}

	public virtual Point PreferableSize
	{
		get { return new Point(UIWidget.width, UIWidget.height, 0); }
	}

	public virtual Transform ContentTransform
	{
		get { return Instance.transform; }
	}

	public virtual bool Visible
	{
		get { return _visible; }
		set
		{
			if (_visible == value)
			{
				return;
			}
			_visible = value;
			if (Instance != null)
			{
				Instance.SetActive(value);
			}
			VisibleChanged();
		}
	}

	/// <summary>
	/// Visible, and so are all its parents.
	/// </summary>
	public bool WeakVisible
	{
		get { return _visible && (Parent == null || Parent.WeakVisible); }
	}

	protected virtual void VisibleChanged()
	{
	}

	protected void InitializeResource()
	{
		string name = PrefabPath + "/" + PrefabName;
		if (Resources.Load(name) == null)
		{
			Instance = new GameObject(PrefabName);
			GameObject holder = new GameObject("Root");
			holder.transform.SetParent(Instance.transform);
			new GameObject("Content").transform.SetParent(holder.transform);
		}
		Instance.AddComponent<NguiDataContext>().Context = this;
		UIWidget = Instance.GetComponent<UIWidget>() ?? Instance.AddComponent<UIWidget>();
	}

	protected virtual void CreateControls()
	{
	}

	public T AddChild<T>() where T : DynamicControl
	{
		return AddChild(IoCSetup.Resolve<T>());
	}

	public T AddChild<T>(T child, DynamicControl before) where T : DynamicControl
	{
		return AddChild(child, _children.IndexOf(before));
	}

	public T AddChild<T>(T child, int index = -1) where T : DynamicControl
	{
		child.Parent = this;
		_children.Insert(index < 0 ? _children.Count : index, child);
		if (Instance != null)
		{
			child.CreateIn(ContentTransform);
			Update();
		}
		return child;
	}

	public void RemoveChild(DynamicControl child)
	{
		if (!_children.Remove(child))
		{
			return;
		}
		child.Clean();
		child.Parent = null;
		Update();
	}

	public DynamicControl GetChild(int index)
	{
		return _children[index];
	}

	public T FindChild<T>() where T : DynamicControl
	{
		foreach (DynamicControl child in _children)
		{
			T found = child as T ?? child.FindChild<T>();
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	private void CreateIn(Transform parent)
	{
		InitializeResource();
		Instance.transform.SetParent(parent);
		Instance.SetActive(_visible);
		CollectNativeWidgets();
		foreach (DynamicControl child in _children.ToArray())
		{
			child.CreateIn(ContentTransform);
		}
		CreateControls();
		IsCreated = true;
	}

	/// <summary>
	/// Puts the objects of the children back in the state their controls hold.
	/// </summary>
	protected virtual void Reset()
	{
		foreach (DynamicControl child in _children)
		{
			child.Instance.SetActive(child._visible);
			child.Reset();
		}
	}

	/// <summary>
	/// Lays the children out one after another, across or down as _layoutType says. Nothing is
	/// done while the panel holding the control is locked or not yet created.
	/// </summary>
	public void Update()
	{
		DynamicPanel panel = ParentPanel;
		if (Instance == null || panel != null && (panel.IsUpdateLocked || !panel.AllowUpdate))
		{
			return;
		}
		int offset = 0;
		foreach (DynamicControl child in _children)
		{
			if (!child.Visible || child.Instance == null)
			{
				continue;
			}
			child.Update();
			Point size = child.PreferableSize;
			bool across = _layoutType == LayoutType.Horizontal;
			child.SetPositionAndRect(across ? offset : 0, _layoutType == LayoutType.Vertical ? -offset : 0, size.X, size.Y, false);
			offset += across ? size.X : _layoutType == LayoutType.Vertical ? size.Y : 0;
		}
		RectChanged();
	}

	protected virtual void RectChanged()
	{
	}

	public virtual void SetPositionAndRect(int x, int y, int w, int h, bool update = true)
	{
		Instance.transform.localPosition = new Vector3(x, y, 0);
		UIWidget.width = w;
		UIWidget.height = h;
		if (update)
		{
			Update();
		}
	}

	public virtual void LockUpdate(bool lockUpdate)
	{
		DynamicPanel panel = ParentPanel;
		if (panel != null)
		{
			panel.LockUpdate(lockUpdate);
		}
	}

	/// <summary>
	/// Cleans the children, destroys the GameObject and raises Cleaned. The control can be added
	/// again, and is then built anew.
	/// </summary>
	public virtual void Clean()
	{
		foreach (DynamicControl child in _children.ToArray())
		{
			child.Clean();
		}
		if (Instance != null)
		{
			UnityEngine.Object.Destroy(Instance);
		}
		Instance = null;
		IsCreated = false;
		if (Cleaned != null)
		{
			Cleaned();
		}
	}

	/// <summary>
	/// A widget of the control's own prefab with the depth the prefab gave it.
	/// </summary>
	public class UIWParameter
	{
		public UIWidget Widget;
		public int Depth;
	}

	/// <summary>
	/// How far the control's own widgets are raised above the prefab's depths: past every widget of
	/// the controls it sits in.
	/// </summary>
	protected int _depth;
	protected readonly List<UIWParameter> _nativeWidgets = new List<UIWParameter>();

	/// <summary>
	/// The panel holding the control is being closed.
	/// </summary>
	public bool IsPanelCleaning
	{
		get
		{
			DynamicPanel panel = ParentPanel;
			return panel != null && panel.IsCleaning;
		}
	}

	/// <summary>
	/// Called each frame while the control is built and shown with all its parents.
	/// </summary>
	protected virtual void FrameUpdate()
	{
	}

	/// <summary>
	/// Called each frame after every shown control has had its FrameUpdate.
	/// </summary>
	protected virtual void FrameLateUpdate()
	{
	}

	internal void RunFrameUpdate(bool late)
	{
		if (!IsCreated || !_visible)
		{
			return;
		}
		if (late)
		{
			FrameLateUpdate();
		}
		else
		{
			FrameUpdate();
		}
		foreach (DynamicControl child in _children.ToArray())
		{
			child.RunFrameUpdate(late);
		}
	}

	/// <summary>
	/// Gives each widget of the prefab its own depth raised by _depth.
	/// </summary>
	protected virtual void UpdateControlsDepth()
	{
		foreach (UIWParameter param in _nativeWidgets)
		{
			param.Widget.depth = param.Depth + _depth;
		}
	}

	private void CollectNativeWidgets()
	{
		_nativeWidgets.Clear();
		foreach (UIWidget widget in Instance.transform.GetComponentsInChildren<UIWidget>(true))
		{
			_nativeWidgets.Add(new UIWParameter { Widget = widget, Depth = widget.depth });
		}
		_depth = Parent == null ? 0 : Parent._depth + Parent._nativeWidgets.Count;
		UpdateControlsDepth();
	}

	/// <summary>
	/// The object named name in the control's hierarchy, the control's own object included.
	/// </summary>
	public Transform Find(string name)
	{
		Transform found = null;
		if (Instance != null)
		{
			Helper.Traverse(Instance.transform, t =>
			{
				if (found == null && t.gameObject.name == name)
				{
					found = t;
				}
			});
		}
		return found;
	}

	/// <summary>
	/// Shows the texture at path. No bundle ships, so a texture not found in Resources is a blank one
	/// named after its path.
	/// </summary>
	protected void SetImage(Property<Texture2D> property, string path, bool unloadPrevious = true)
	{
		property.SetValue(LoadTexture(path));
	}

	protected void SetImageFromResource(Property<Texture2D> property, string path)
	{
		property.SetValue(LoadTexture(path));
	}

	private static Texture2D LoadTexture(string path)
	{
		if (string.IsNullOrEmpty(path))
		{
			return null;
		}
		return Resources.Load<Texture2D>(path) ?? new Texture2D(0, 0) { name = path };
	}

	/// <summary>
	/// The children of type T, in their order.
	/// </summary>
	public List<T> GetChilds<T>() where T : DynamicControl
	{
		var found = new List<T>();
		foreach (DynamicControl child in _children)
		{
			if (child is T)
			{
				found.Add((T)child);
			}
		}
		return found;
	}

	/// <summary>
	/// Cleans and removes every child.
	/// </summary>
	public virtual void CleanChilds()
	{
		foreach (DynamicControl child in _children.ToArray())
		{
			_children.Remove(child);
			child.Clean();
			child.Parent = null;
		}
		Update();
	}

	/// <summary>
	/// Moves a child to index in the order of the children.
	/// </summary>
	protected void SetChildIndex(DynamicControl child, int index)
	{
		if (_children.Remove(child))
		{
			_children.Insert(index, child);
		}
	}

	/// <summary>
	/// The running game, as the managers reach it.
	/// </summary>
	protected static Game Game
	{
		get { return CoreBase.Game; }
	}
}
