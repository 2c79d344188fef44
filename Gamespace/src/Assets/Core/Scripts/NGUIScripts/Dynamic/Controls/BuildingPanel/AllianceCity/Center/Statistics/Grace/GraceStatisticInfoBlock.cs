/*
 * Wraps the resource at the given path as a control that GraceStatisticTab places above its boost
 * rows; it adds no behaviour of its own.
 */
using System;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using UnityEngine;
using Data;
using Braredex.Vikings.Server.API.Dictionary;
using Object = System.Object;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Grace
{
    public class GraceStatisticInfoBlock : DynamicControl
    {
        public GraceStatisticInfoBlock() : base("BuildingsPanel/AllianceCity/Center/Statistics/Grace/GraceStatisticInfoBlock")
        {
        }
    }
}
