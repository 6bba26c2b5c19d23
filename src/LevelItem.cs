using System;
using UnityEngine;
/// <summary>
/// Unity serializes each public field of this class under its own name, so inspector data or JSON
/// keys must match the field names exactly, including the capitalized Stone.
/// </summary>
[Serializable]
public class LevelItem
{
    public HorizontalMovingBarItem[] horizontalMovingBars;
    public VerticalMovingBarItem[] verticalMovingBars;
    public BarItem[] bars;
    public FruitItem[] fruits;
    public StoneItem[] Stone;

    public RotatingObjectItem[] rotatingObjects;
    public ZoomingObjectItem[] zoomingObjects;

    public ShowHideObjectItem[] showHideObjects;
    public BreakableItem[] breakableObjects;
    
    public float CatapultX;
    public float CatapultY;

    public int projectileCount;

    public bool EnableTimeOut;
    public float TimeOutValue;

}

/// <summary>
/// These element types declare no fields, so a serialized entry holds no data of its own and only
/// each array's length can vary.
/// </summary>
[Serializable] public class HorizontalMovingBarItem { }
[Serializable] public class VerticalMovingBarItem { }
[Serializable] public class BarItem { }
[Serializable] public class FruitItem { }
[Serializable] public class StoneItem { }
[Serializable] public class RotatingObjectItem { }
[Serializable] public class ZoomingObjectItem { }
[Serializable] public class ShowHideObjectItem { }
[Serializable] public class BreakableItem { }
