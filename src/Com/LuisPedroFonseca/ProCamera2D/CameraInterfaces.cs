/*
 * Declares the movement-axis choices and six hook interfaces. Each hook pairs one method that
 * takes the frame's deltaTime with an integer order property. Four of the methods receive a value
 * and return a replacement or adjusted one: a position, a position delta, a size or a size delta.
 * The pre- and post-move hooks return nothing.
 */
using UnityEngine;

namespace Com.LuisPedroFonseca.ProCamera2D
{
    public enum MovementAxis
    {
        XY,
        XZ,
        YZ
    }
    
    #region Interfaces
    
    public interface IPositionOverrider
    {
        Vector3 OverridePosition(float deltaTime, Vector3 originalPosition);
        int POOrder { get; set; }
    }

    public interface IPositionDeltaChanger
    {
        Vector3 AdjustDelta(float deltaTime, Vector3 originalDelta);
        int PDCOrder { get; set; }
    }

    public interface ISizeOverrider
    {
        float OverrideSize(float deltaTime, float originalSize);
        int SOOrder { get; set; }
    }

    public interface ISizeDeltaChanger
    {
        float AdjustSize(float deltaTime, float originalDelta);
        int SDCOrder { get; set; }
    }

    public interface IPreMover
    {
        void PreMove(float deltaTime);
        int PrMOrder { get; set; }
    }

    public interface IPostMover
    {
        void PostMove(float deltaTime);
        int PMOrder { get; set; }
    }
    #endregion
}
