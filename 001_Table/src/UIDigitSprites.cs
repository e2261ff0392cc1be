/*
 * Draws an integer with one UISprite per digit. Each sprite is named from a prefix plus the digit
 * or the minus suffix, and a null sprite marks blanks. Setting Value redraws at once, and every
 * option setter reassigns Value so the current number is redrawn under the new option. Values
 * above the largest number that fits are clamped for display and flagged by CountOverNow. Digits
 * are either right-aligned with blank or zero-filled leading places, or packed to the left.
 */
using System;
using UnityEngine;
using UniLinq;

public class UIDigitSprites {

    private UISprite[] _sprites;

    private int _value;
    private bool _isZeroFill;
    private bool _isZeroDisp;
    private bool _isNullActive;
    private bool _isAlignLeft;
    private string _minus = "minus";
    private string _nameTop = string.Empty;

    public UIDigitSprites(string spriteNameTop = "num_font00_", params UISprite[] sprites) {
        this._sprites = sprites;
        this._isZeroDisp = true;
        this._isZeroFill = false;
        this._isNullActive = true;
        NullSprite = "anchor_null";
        NumSprites = Enumerable.Range(0, 10)
            .Select(v => spriteNameTop + v)
            .ToArray();
        _nameTop = spriteNameTop;
        Value = 0;
    }

    public UISprite[] sprites { get { return _sprites; } }
    public string MinusSprite { get { return _minus; } set { _minus = value; } }
    public int DigitNum { get { return _sprites.Length; } }
    public bool IsZeroFill { get { return _isZeroFill; } set { _isZeroFill = value; Value = Value; } }
    public bool IsZeroDisp { get { return _isZeroDisp; } set { _isZeroDisp = value; Value = Value; } }
    public bool IsNullActive { get { return _isNullActive; } set { _isNullActive = value; Value = Value; } }
    public bool IsAlignLeft { get { return _isAlignLeft; } set { _isAlignLeft = value; Value = Value; } }
    public bool CountOverNow { get; private set; }
    
    public string NullSprite { get; set; }
    public string[] NumSprites { get; set; }
    public int Value { 
        get { return _value; }

        set {
            if (value == 0 && !IsZeroDisp) {
                _value = 0;
                Array.ForEach(_sprites, v => {
                    v.spriteName = NullSprite;
                    v.cachedGameObject.SetActive(IsNullActive);
                });
                return;
            }

            int d = DigitNum;
            int tens = 1;
            // tens ends as 10^(digits-1): 3 sprites give 100 and a display limit of 999.
            while (--d > 0) {
                tens *= 10;
            }

            // Only the upper end is clamped; 1234 on 3 sprites shows 999 with CountOverNow true.
            CountOverNow = tens * 10 - 1 < value;
            _value = Mathf.Min(tens * 10 - 1, value);

            var nullSprite = !IsZeroFill;
            var minusflg = _value < 0;

            if (!_isAlignLeft) {
                for (d = 0; d < DigitNum; d++) {

                    // C# remainder keeps the sign of the dividend, so Abs turns it into the digit
                    // for negative values.
                    int val = Mathf.Abs(_value / tens % 10);
                    var sprite = NumSprites[val];

                    if (nullSprite) {
                        // Leading places stay blank until the first nonzero digit or the last
                        // place, so a value of 0 still shows a single 0.
                        if (val != 0 || tens == 1) {
                            nullSprite = false;
                            //   マイナスがあるかつ1桁目以外
                            //  -11 　逆符号表示　1-1
                            //  -01  逆符号表示　0-1
                            if (minusflg && d != 0) {
                                _sprites[d - 1].spriteName = _nameTop + _minus;
                                _sprites[d - 1].cachedGameObject.SetActive(true);
                            }
                        }
                    }

                    if (nullSprite) sprite = NullSprite;
                    _sprites[d].spriteName = sprite;
                    _sprites[d].cachedGameObject.SetActive(IsNullActive || !nullSprite);
                    tens /= 10;
                }
            } else {
                // 左寄せは全部非表示にしてから処理する
                Array.ForEach(_sprites, v => v.cachedGameObject.SetActive(false));

                // 左寄せフラグ＆値の桁数で表示非表示
                var keta = Mathf.Max((int)Mathf.Log10(_value) + 1, 1);

                for (int i = 0, pos = 0; i < DigitNum; i++) {
                    // v is the place value for position i: 100, 10 and 1 on 3 sprites.
                    int v = (int)Mathf.Pow(10, DigitNum - i)/10;
                    int val = Mathf.Abs(v <= 0 ? 0 : (_value / v) % 10);
                    var sprite = NumSprites[val];
                    
                    // A place is blank while no digit has been placed and this one is 0, or when
                    // it lies above the value's digit count; a value of 0 therefore shows as all
                    // blanks here.
                    nullSprite = (val == 0 && pos == 0) || DigitNum - i > keta;

                    if (nullSprite) {
                        sprite = NullSprite;
                    }
                    _sprites[pos].spriteName = sprite;
                    _sprites[pos].cachedGameObject.SetActive(IsNullActive || !nullSprite);
                    // pos only advances past sprites that stay active, so with IsNullActive false
                    // the digits pack from sprite 0: 42 on 3 sprites puts 4 and 2 in sprites 0 and
                    // 1.
                    if (IsNullActive || !nullSprite) pos++;
                }
            }

            // The unclamped value is stored, so Value reads back 1234 even while 999 is shown.
            _value = value;
        }
    }
}
