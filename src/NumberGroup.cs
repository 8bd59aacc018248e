/*
 * Displays a non-negative integer as a row of NGUI sprites, with one child UISprite per decimal
 * digit, each using the atlas sprite named by the style prefix plus that digit. Each setting's
 * property setter acts only when the value changes (size must also be positive). Value, style and
 * atlas rebuild the digits through ResetNumber, gap and pivot re-lay them out with
 * NumberGroupSort, and size, depth and color are pushed to the children. ResetNumber first fits
 * the child list to the digit count, which reapplies layout, scale, depth and color, and then
 * assigns sprite names.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[AddComponentMenu("NGUI/UI/Custom Number Sprite")]
[ExecuteInEditMode]
public class NumberGroup : MonoBehaviour
{
    #region Property
    [SerializeField]
    [HideInInspector]
	private UIAtlas mAtlas;

    [HideInInspector]
    [SerializeField]
    private List<UISprite> objList = new List<UISprite>();      //数字物件储存列表
    #region value
    [SerializeField]
    [HideInInspector]
    private int number_ = -1;
    public int value
    {                   //数字
        get { return number_; }
        set
        {
            if (value != number_)
            {
                number_ = value;
                ResetNumber();                
            }
        }
    }
    #endregion

    #region numberColor
    [SerializeField]
    [HideInInspector]
    private string numberColor_ = "UI_Number";
    public string numberColor
    {            //数字颜色样式
        get { return numberColor_; }
        set
        {
            if (value != numberColor_)
            {
                numberColor_ = value;
                ResetNumber();
            }
        }
    }
    #endregion

    #region gap
    [HideInInspector]
    [SerializeField]
    private float gap_ = 25f;
    public float gap
    {                   //图片间距
        get { return gap_; }
        set
        {
            if (value != gap_)
            {
                gap_ = value;
                NumberGroupSort(value);
            }
        }
    }
    #endregion

    #region pivot
    [HideInInspector]
    [SerializeField]
    private EWindowAnchor pivot_ = EWindowAnchor.waCenter;
    public EWindowAnchor pivot
    {           //显示数字方向
        get { return pivot_; }
        set
        {
            if (value != pivot_)
            {
                pivot_ = value;
                NumberGroupSort(gap);
            }
        }
    }
    /// <summary>
    /// Integer view of pivot; the setter goes through pivot, so a change still triggers re-layout.
    /// </summary>
    public int pivotIndex
    {
        get { return (int)pivot_; }
        set { pivot = (EWindowAnchor)value; }
    }
    #endregion

    #region size
    [SerializeField]
    [HideInInspector]
    private float size_ = 1;
    public float size
    {					//缩放大小
        get { return size_; }
        set
        {
            // Zero and negative sizes are ignored here, so the stored scale stays positive.
            if (value > 0 && value != size_)
            {
                size_ = value;
                Zoom(value);
            }
        }
    }
    #endregion

    #region depth
    [HideInInspector]
    [SerializeField]
    private int depth_ = 1;
    public int depth
    {				    //图片深度
        get { return depth_; }
        set
        {
            if (value != depth_)
            {
                depth_ = value;
                ResetDepth(value);
            }
        }
    }
    #endregion

    #region color
    [HideInInspector]
    [SerializeField]
    private Color color_ = Color.white;
    public Color color
    {					//图片颜色
        get { return color_; }
        set
        {
            if (value != color_)
            {
                color_ = value;
                ResetColor(value);
            }
        }
    }
    #endregion
    
    /// <summary>
	/// Atlas used by the widget.
	/// </summary>
    public UIAtlas atlas
    {
        get
        {
            return mAtlas;
        }
        set
        {
            if (value != mAtlas)
            {
                mAtlas = value;
                // Existing children get the new atlas immediately; children created later copy it
                // in resetNumber_Length.
                foreach (UISprite uiSprite in objList)
                {
                    uiSprite.atlas = value;
                }
                ResetNumber();
            }
        }
    }
    #endregion

    void Awake() {
        
	}

    /// <summary>
    /// 设置数字物件长度
    /// </summary>
    /// <param name="number"></param>
    private void resetNumber_Length(int number)
    {
        if (number < 0) return;

        // Drops entries whose sprite objects were destroyed; the index steps back after each
        // removal so that the element shifted into slot i is checked too.
        for (int i = 0; i < objList.Count; i++)
        {
            if (i >= 0 && objList[i] == null)
            {
                objList.RemoveAt(i);
                i--;
            }
        }

        // The digit count comes from the decimal string, e.g. 305 gives 3.
        int newCount = number.ToString().Length;
        int oldCount = objList.Count;

        if (newCount > objList.Count)
        {
            // Only the shortfall is created: going from 2 to 5 digits adds 3 children on this
            // object's layer, parented here.
            for (int i = 0; i < newCount - oldCount; i++)
            {
                GameObject go = new GameObject();
                go.layer = gameObject.layer;
                go.transform.parent = transform;
                UISprite newSprite = go.AddComponent<UISprite>();           //new一个物件
                if (atlas != null) newSprite.atlas = atlas;                  //new出的物件设置跟原本物件一样的Atlas
                objList.Add(newSprite);
            }
        }
        else if (newCount < objList.Count)                                               //如果原本的比较长就隐藏掉超出的部分
        {
            // Surplus sprites are hidden from the end of the list so the leading slots stay in
            // use; e.g. 4 sprites and 2 digits deactivate indices 3 and 2, and ResetNumber
            // reactivates them when needed.
            for (int i = 0; i < oldCount - newCount; i++)
            {                       //位数差
                GameObject go = objList[oldCount - i - 1].gameObject;
                go.SetActive(false);
            }
        }

        // New children start at the origin with default scale, depth and color, so every setting
        // is reapplied to the whole list.
        NumberGroupSort(gap);
        Zoom(size);
        ResetDepth(depth);
        ResetColor(color);
    }   

    /// <summary>
    /// 修改数字
    /// </summary>
    public void ResetNumber()
    {
        int number = value;  //数字
        if (number < 0) return;
        resetNumber_Length(number);
        int length_ = number.ToString().Length;  //数字长度
        // Walks from the most significant digit: i is the digit's place counted from the right,
        // and slot length_ - i stores it left to right.
        for (int i = length_; i > 0; i--)
        {//pow(x,y)=x^y
            // For 305: i = 3 gives 305 % 1000 / 100 = 3, i = 2 gives 305 % 100 / 10 = 0, and i = 1
            // gives 305 % 10 / 1 = 5; Mathf.Pow returns a float, so it is cast to int before the
            // integer division.
            int num = number % (int)Mathf.Pow(10, i) / (int)Mathf.Pow(10, i - 1);//取得单位数字
            UISprite uiSprite = objList[length_ - i];
            uiSprite.gameObject.SetActive(true);
            uiSprite.spriteName = numberColor + num;  //换图
            uiSprite.transform.name = num.ToString();  //改名字

            //在unity中将图片设置pixelPerfect后缩放会被还原，导致图片缩小
            Vector3 localScale = uiSprite.transform.localScale;
    		uiSprite.MakePixelPerfect();
            uiSprite.transform.localScale = localScale;
        }
    }

    /// <summary>
    /// 数字间排序
    /// </summary>
    public void NumberGroupSort(float gap)
    {
        // Count is taken from value, so after ResetNumber it matches the active digits.
        int numberCount = value.ToString().Length;
        float pX = 0;
        float pY = 0;
        // pX is the first digit's x and pY the shared y. With gap 25 and 3 digits, center gives 25
        // * (0.5 - 1.5) = -25, so the digits sit at -25, 0, 25; left gives 12.5, 37.5, 62.5; right
        // gives -62.5, -37.5, -12.5.
        switch (pivot)
        {
            case EWindowAnchor.waCenter:
                pX = gap * (0.5f - numberCount / 2.0f);
                break;
            case EWindowAnchor.waBottom:
                pX = gap * (0.5f - numberCount / 2.0f);
                // Bottom pivots put digit centres half a gap above the origin; top pivots put them
                // half a gap below.
                pY = gap * 0.5f;
                break;
            case EWindowAnchor.waBottomLeft:
                pX = gap * 0.5f;
                pY = gap * 0.5f;
                break;
            case EWindowAnchor.waBottomRight:
                pX = gap * (0.5f - numberCount);
                pY = gap * 0.5f;
                break;
            case EWindowAnchor.waTop:
                pX = gap * (0.5f - numberCount / 2.0f);
                pY = gap * (0 - 0.5f);
                break;
            case EWindowAnchor.waTopLeft:
                pX = gap * 0.5f;
                pY = gap * (0 - 0.5f);
                break;
            case EWindowAnchor.waTopRight:
                pX = gap * (0.5f - numberCount);
                pY = gap * (0 - 0.5f);
                break;
            case EWindowAnchor.waLeft:
                pX = gap * 0.5f;
                break;
            case EWindowAnchor.waRight:
                pX = gap * (0.5f - numberCount);
                break;
        }

        // Bounded by both counts because the gap and pivot setters can call this while the list is
        // shorter than the digit count.
        for (int i = 0; i < numberCount && i < objList.Count; i++)
        {
            Vector3 pos = Vector3.zero;
            pos.x = gap * i + pX;
            pos.y += pY;            
            if (objList[i] == null) continue;
            objList[i].transform.localPosition = pos;   //排序公式（数字放大比率 * 第几个 + ）
        }
    }

    /// <summary>
    /// 改深度
    /// </summary>
    public void ResetDepth(int depth)
    {
        // Hidden sprites are updated too, so they already carry the current depth when
        // reactivated.
        foreach (UISprite uiSprite in objList)
        {
            uiSprite.depth = depth;
        }
    }

    /// <summary>
    /// 改颜色
    /// </summary>		
    public void ResetColor(Color val)
    {
        foreach (UISprite uiSprite in objList)
        {
            uiSprite.color = val;
        }
    }

    /// <summary>
    /// 改大小
    /// </summary>	
    public void Zoom(float size)
    {
        // A negative size is replaced by 0.1 through the size setter, which calls back into Zoom
        // unless size is already 0.1.
        if (size < 0)
        {
            this.size = 0.1f;
            return;
        }

        foreach (UISprite uiSprite in objList)
        {
            // Uniform on all axes; this replaces any existing child scale rather than multiplying
            // it.
            uiSprite.transform.localScale = Vector3.one * size;
        }
    }

    /// <summary>
    /// 等待几秒
    /// </summary>
    /// <param name="Time"></param>
    public void SetDeathTime(float Time)
    {
        StartCoroutine(DoSomething(Time));
    }
    IEnumerator DoSomething(float time)
    {
        yield return new WaitForSeconds(time);//等待几秒
    }

    void OnDestroy()
    {
    }
}
