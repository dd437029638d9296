/*
 * A serializable set of three item render modes: player, sell and buy.
 */
using System;
[Serializable]
public enum ItemRenderMode
{
    Player,
    Sell,
    Buy
}
