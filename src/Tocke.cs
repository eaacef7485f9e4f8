/*
 * Keeps game-wide values in static fields shared by every script that reads them: point totals for
 * five animals and three flags. Nothing here resets them, so they keep their values across scene
 * loads. Each property is a plain get/set wrapper with no checks, so any int, negatives included,
 * is stored as given. Point totals start at 0, CanDragUkaz and Kopalnica start true, and Nazaj
 * starts false.
 */
using UnityEngine;

public static class Tocke
{
    /// <summary>
    /// The settable and gettable interface for runtime available points
    /// </summary>
    private static int pointsZelva;
    private static int pointsTiger;
    private static int pointsZirafa;
    private static int pointsSlon;
    private static int pointsPanda;
    /// <summary>
    /// Starting true means the turtle drag callbacks respond until some code sets this false.
    /// </summary>
    private static bool canDragUkaz = true;
    private static bool kopalnica = true;
    private static bool nazaj = false;

    public static int PointsZelva
    {
        get
        {
            return pointsZelva;
        }
        set
        {
            pointsZelva = value;
        }

    }

    public static int PointsTiger
    {
        get
        {
            return pointsTiger;
        }
        set
        {
            pointsTiger = value;
        }

    }

    public static int PointsZirafa
    {
        get
        {
            return pointsZirafa;
        }
        set
        {
            pointsZirafa = value;
        }

    }
    public static int PointsSlon
    {
        get
        {
            return pointsSlon;
        }
        set
        {
            pointsSlon = value;
        }

    }

    public static int PointsPanda
    {
        get
        {
            return pointsPanda;
        }
        set
        {
            pointsPanda = value;
        }

    }

    /// <summary>
    /// Read by the turtle drag handler at each drag start, move and release.
    /// </summary>
    public static bool CanDragUkaz
    {
        get
        {
            return canDragUkaz;
        }

        set
        {
            canDragUkaz = value;
        }
    }

    public static bool Nazaj
    {
        get
        {
            return nazaj;
        }

        set
        {
            nazaj = value;
        }
    }

    public static bool Kopalnica
    {
        get
        {
            return kopalnica;
        }

        set
        {
            kopalnica = value;
        }
    }
}
