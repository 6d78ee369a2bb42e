/*
 * Empty abstract MonoBehaviour base that adds no fields or behaviour itself.
 */
using UnityEngine;

namespace Meldator
{
    public abstract class MeldatorPhysicalHandData : MonoBehaviour
    {
    }
}
