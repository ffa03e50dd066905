/*
 * Declares this partial class with an empty public parameterless constructor.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public partial class scene__11wydra_11
{
    /// <summary>
    /// Performs no setup beyond any field initializers.
    /// </summary>
    public scene__11wydra_11()
    {
    }
}
