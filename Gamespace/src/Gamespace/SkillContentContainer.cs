/*
 * Holds the scene references a skill entry needs: the animator, the enabled and disabled arrow
 * materials and the icon renderer. SkillContextBinding copies them in UpdateProperties.
 */
using UnityEngine;

namespace Gamespace
{
	public class SkillContentContainer : global::SkillContentContainer
	{
        public ResearchAnimatorBehaviour ResearchAnimatorBehaviour;
        public Material ArrowsEnabledMaterial;
        public Material ArrowsDisabledMaterial;

        /// <summary>
        /// Иконка умения
        /// </summary>
        public MeshRenderer IconRenderer;
	}
}
