/*
 * Fills the panel with one game object per hero skill in the dictionary and gives each one the
 * child objects and components a skill node uses. Each node's parts are linked through a
 * SkillContentContainer and a SkillContextBinding that carries the skill id. SkillClick later
 * finds a node again by its name and forwards a tap to it.
 */
using UnityEngine;

namespace Gamespace
{
    /// <summary>
    /// The hero's skill tree: a node per skill of the dictionary, built as the tree's prefab lays it
    /// out (arrows, level label, icon, look), each with its skill binding.
    /// </summary>
    public class HeroSkillTreePanel : CaptionPanel
    {
        /// <summary>
        /// The panel owns one pair of arrow materials and hands them to every node's container, so
        /// all nodes share these same two instances.
        /// </summary>
        private readonly Material _arrowsEnabled = new Material(null) { name = "ArrowsEnabled" };
        private readonly Material _arrowsDisabled = new Material(null) { name = "ArrowsDisabled" };

        protected override void CreateControls()
        {
            base.CreateControls();
            Caption = Language.PalaceWarrior_Dialog.HerosSkillsTab;
            foreach (var skill in CoreBase.Game.Dictionary.HeroSkills.Values)
            {
                BuildNode(skill.Id);
            }
        }

        private void BuildNode(int skillId)
        {
            // SkillClick looks nodes up by this name, "Skill" plus the id, so changing one side
            // without the other stops taps from reaching the node.
            var node = new GameObject("Skill" + skillId);
            node.transform.SetParent(ContentTransform);
            var arrows = new GameObject("Arrows");
            arrows.transform.SetParent(node.transform);
            arrows.AddComponent<MeshRenderer>();
            var level = new GameObject("Level");
            level.transform.SetParent(node.transform);
            var icon = new GameObject("Icon");
            icon.transform.SetParent(node.transform);
            var iconRenderer = icon.AddComponent<MeshRenderer>();
            iconRenderer.material = new Material(null);

            var container = node.AddComponent<SkillContentContainer>();
            container.Level = level.AddComponent<UILabelBase>();
            container.ResearchAnimatorBehaviour = node.AddComponent<ResearchAnimatorBehaviour>();
            container.ArrowsEnabledMaterial = _arrowsEnabled;
            container.ArrowsDisabledMaterial = _arrowsDisabled;
            container.IconRenderer = iconRenderer;
            var binding = node.AddComponent<SkillContextBinding>();
            binding.SkillId = skillId;
            binding.Container = container;
        }

        /// <summary>
        /// The tap on a skill's node.
        /// </summary>
        public void SkillClick(int skillId)
        {
            var node = ContentTransform.Find("Skill" + skillId);
            if (node != null)
            {
                // Unity's SendMessage calls OnClick on every component of the node that defines
                // it, and logs an error if none does.
                node.gameObject.SendMessage("OnClick");
            }
        }
    }
}
