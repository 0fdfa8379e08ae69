/*
 * Declares the namespace's shared enumerations: input action phases, axis sources, crosshair modes
 * and views, firing modes, pickup, reset, armor and weapon kinds, and update timing. It also
 * declares two callback delegate signatures and a static class of tag string constants. None of it
 * holds state or runs logic.
 */
using System;

namespace AdvancedShooterKit
{
    public enum ActionEvent
    {
        Down,
        Pressed,
        Up
    }

    public enum AxisType
    {
        UnityAxis,
        CustomAxis
    }

    public enum CrosshairMode
    {
        None,
        Point,
        Cancel,
        Hand,
        Swap,
        Ammo,
        Health
    }

    public enum CrosshairView
    {
        None,
        OnlyPoint,
        OnlyCross,
        All
    }

    public enum FiringMode
    {
        Automatic,
        Single,
        Double,
        Triple
    }

    public enum PickupType
    {
        Health,
        Melee,
        Smallarms,
        Ammo,
        Thrown
    }

    public enum ResetModes
    {
        UpdateStart,
        UpdateEnd
    }

    public enum ArmorType
    {
        None,
        Lite,
        Medium,
        Heavy,
        Ultra
    }

    public enum UpdateType
    {
        Update,
        /// <summary>
        /// The values are set explicitly: Update is 0, LateUpdate is 2 and FixedUpdate is 3, with
        /// no member for 1. Stored or cast integers must use these numbers, and casting 1 gives an
        /// unnamed value.
        /// </summary>
        LateUpdate = 2,
        FixedUpdate = 3
    }


    public enum WeaponType
    {
        Standart,
        Keep,
        Thrown
    }

    /// <summary>
    /// A callback that takes no arguments. AxisHandler below differs only in passing one float.
    /// </summary>
    public delegate void ActionHandler();

    public delegate void AxisHandler(float value);

    /// <summary>
    /// This static class contains constant value that save tags string.
    /// </summary>
    public static class TagsManager
    {
        /// <summary>
        /// Player tag.
        /// </summary>
        public const string Player = "Player";

        /// <summary>
        /// NPC tag.
        /// </summary>
        public const string NPC = "NonPlayerCharacter";

        /// <summary>
        /// Main camera tag.
        /// </summary>
        internal const string MainCamera = "MainCamera";

        /// <summary>
        /// Pickup tag.
        /// </summary>
        internal const string Pickup = "Pickup";

        /// <summary>
        /// Ladder tag.
        /// </summary>
        internal const string Ladder = "Ladder";
    }
}
