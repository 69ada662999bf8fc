/*
 * Carries a single DxfEntity to event handlers; it is set in the constructor and read-only
 * afterwards.
 */
using System;
using WW.Cad.Model.Entities;

namespace 吊装助理
{
    /// <summary>
    /// 选中图元事件参数
    /// </summary>
    public class EntityEventArgs : EventArgs
    {
        public EntityEventArgs(DxfEntity entity) { Entity = entity; }
        public DxfEntity Entity { get; }
    }
}
