// Stand-in for the Curvy spline asset's component, which no registry serves.
using UnityEngine;

public class CurvySpline : MonoBehaviour
{
}
