/*
 * Tracks experience moving from a current value toward a target value, measured against a table of
 * cumulative level thresholds. Levels, the bounds of the current level and the gauge fill ratios
 * are all derived from those three fields. AddExp is called once per frame to advance the current
 * value.
 */
using System;
using UnityEngine;

public class ExpData
{
    public long _finishExp;
    public float _nowExp;
    public long[] _expTable;
    public bool _prevLevelMode;

    public ExpData()
    {
        _nowExp = 0;
        _finishExp = 0;
        _expTable = new long[1];
    }

    public ExpData(long nowExp, long finishExp, long[] expTable)
    {
        _nowExp = nowExp;
        _finishExp = finishExp;
        _expTable = expTable;
    }

    public float _addExp { get { return _finishExp - _nowExp; } }
    public bool IsFinish { get { return (0 >= _addExp) || IsMaxLevel; } }

    public int _maxLevel { get { return _expTable.Length; } }

    public int _nowLevel
    {
        get
        {
            // The level is the number of thresholds at or below the value, or one less when
            // _prevLevelMode is set. For example, a table of {100, 250} with 120 exp gives index 0
            // and so level 1, clamped to 0.._maxLevel.
            int level = Array.FindLastIndex(_expTable, v => v <= _nowExp) + (_prevLevelMode ? 0 : 1);
            return Mathf.Clamp(level, 0, _maxLevel);
        }
    }

    public int _finishLevel
    {
        get
        {
            int level = Array.FindLastIndex(_expTable, v => v <= _finishExp) + (_prevLevelMode ? 0 : 1);
            return Mathf.Clamp(level, 0, _maxLevel);
        }
    }

    public long _prevExp { get { return (0 != _nowLevel) ? _expTable[_nowLevel - 1] : 0; } }
    public long _nextExp { get { return IsMaxLevel ? _prevExp : _expTable[_nowLevel]; } }
    public bool IsMaxLevel { get { return _maxLevel <= _nowLevel; } }
    private float _expLength { get { return _nextExp - _prevExp; } }
    public float _restExp { get { return 0 >= _expLength ? 0 : _nextExp - _nowExp; } }
    public float _gaugePer00 { get { return 0 >= _expLength ? 1 : Mathf.Clamp01((_nowExp - _prevExp) / _expLength); } }
    public float _gaugePer01 { get { return 0 >= _expLength ? 1 : Mathf.Clamp01((_nowExp + _addExp - _prevExp) / _expLength); } }

    public bool AddExp()
    {
        // Advances by two level spans per second of frame time. The Min stops at both the target
        // and the next threshold, so one call crosses at most one level, and the return value
        // reports that crossing.
        float add = _expLength * Time.deltaTime * 2f;
        int prev = _nowLevel;
        _nowExp = Mathf.Min(_nowExp + add, _finishExp, _nextExp);
        return prev < _nowLevel;
    }
}
