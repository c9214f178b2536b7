/*
 * Declares StateType, a three-member enum whose values run 0 to 2 in declaration order.
 */
using ExtensityMethodLibrary;
using PromotSystemLibrary;
using UnityEngine;
public enum StateType
{
    startgame,
    ingame,
    overgame
}
