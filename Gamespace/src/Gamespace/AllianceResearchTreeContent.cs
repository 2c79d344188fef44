using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Gamespace
{
	/// <summary>
	/// The alliance research tree of this game. No tree prefab ships, so a node with its binding is
	/// put in the tree for each alliance research of the class, as the prefab holds them.
	/// </summary>
	public class AllianceResearchTreeContent : global::AllianceResearchTreeContent
	{
		public AllianceResearchTreeContent(ResearchClass researchClass) : base(researchClass, "EmptyControl")
		{
		}

		protected override void TopSpacing()
		{
			AddChild(new VBorderSpacingControl(6));
		}

		protected override void CreateContent()
		{
			base.CreateContent();

			if (_researchContent == null || _researchContent.Instance == null)
			{
				return;
			}

			foreach (var research in CoreBase.Game.Dictionary.AllianceResearches.Values.Where(r => r.Class == ResearchClass))
			{
				if (_researchContent.Find(research.AllianceResearchType.ToString()) != null)
				{
					continue;
				}

				var node = new GameObject(research.AllianceResearchType.ToString());
				node.transform.SetParent(_researchContent.ContentTransform);
				node.AddComponent<UIWidget>();
				node.AddComponent<global::ResearchContextBinding>().AllianceResearchType = research.AllianceResearchType;
			}
		}
	}
}
