/*
 * Delegate taking two HP values, new then old, and a list of BattleMonster.
 */
using System.Collections.Generic;

public delegate void PlayerHpChangedEventHandler(int newHp, int oldHp, List<BattleMonster> heros);
