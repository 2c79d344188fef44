/*
 * Checks widget helpers one by one: Hangul jamo composition, texture tiling, slider shader choice,
 * widget fitting, horizontal layout, render-texture geometry, ortho camera size and animation
 * sampling. Most tests set fields, run a frame so the component's update applies them, and compare
 * the result with values worked out from the inputs. Symbols builds the per-character list that
 * the Hangul parser edits in place.
 */
using UnityEngine;
using Xunit;

public class WidgetScriptTests : PlayerLoopFixture
{
    /// <summary>
    /// One UISymbolInfo per char, in order, so indices match positions in the text.
    /// </summary>
    private static BetterList<UISymbolInfo> Symbols(string text)
    {
        var list = new BetterList<UISymbolInfo>();
        foreach (char c in text)
            list.Add(new UISymbolInfo { Character = c });
        return list;
    }

    [Fact]
    public void HangulLettersCombineIntoSyllablesAndDecomposeBack()
    {
        var symbols = Symbols("ㅎㅏㄴㄱㅡㄹ");
        // Parse writes each syllable into the slot of its first jamo, keeps that jamo as
        // OriginalCharacter and hides the slots it absorbed.
        UIStringHangul.Parse(symbols);
        Assert.Equal('한', (char)symbols[0].Character);
        Assert.Equal('ㅎ', (char)symbols[0].OriginalCharacter);
        Assert.Equal('글', (char)symbols[3].Character);
        Assert.True(symbols[1].IsHidden && symbols[2].IsHidden && symbols[4].IsHidden && symbols[5].IsHidden);
        // Decompose reverses the composition back to the jamo string.
        Assert.Equal("ㅎㅏㄴㄱㅡㄹ", UIStringHangul.Decompose("한글"));
    }

    [Fact]
    public void DoubledConsonantsMergeBeforeTheSyllableForms()
    {
        // The two identical consonants merge into the doubled consonant first, so three jamo make
        // one syllable.
        var symbols = Symbols("ㄱㄱㅏ");
        UIStringHangul.Parse(symbols);
        Assert.Equal('까', (char)symbols[0].Character);
        Assert.True(symbols[1].IsHidden && symbols[2].IsHidden);
    }

    [Fact]
    public void TextureTilesRepeatAtTheTexturePixelSize()
    {
        var tile = new GameObject("tile").AddComponent<UITexture>();
        tile.width = 300;
        tile.height = 50;
        tile.mainTexture = new Texture2D(100, 50);
        tile.gameObject.AddComponent<NguiTextureTile>().InvertHeight = true;
        var region = new GameObject("region").AddComponent<UITexture>();
        region.width = 200;
        region.mainTexture = new Texture2D(50, 50);
        region.gameObject.AddComponent<NguiTextureTileFromDrawRegion>().ScaleX = 0.5f;
        PlayerLoop.RunFrame();
        // Width 300 over a 100-pixel texture gives 3 repeats; height 50 over 50 gives 1, negated
        // by InvertHeight.
        Assert.Equal(new Rect(0, 0, 3, -1), tile.uvRect);
        // Width 200 over a 50-pixel texture is 4 repeats, halved by ScaleX to 2.
        Assert.Equal(2, region.uvRect.width);
        Assert.Equal(2, region.uvRect.height);
    }

    [Fact]
    public void SliderShaderFollowsTheSourceFillDirection()
    {
        var bar = new GameObject("bar").AddComponent<AnimatedProgressBar>();
        bar.fillDirection = UIProgressBar.FillDirection.RightToLeft;
        var fill = new GameObject("fill").AddComponent<UISprite>();
        fill.gameObject.AddComponent<NguiSliderAnimationDirection>().SourceProgressBar = bar;
        PlayerLoop.RunFrame();
        // RightToLeft selects the inverted shader; TopToBottom switches back to the plain one on
        // the next frame.
        Assert.Equal("Unlit/Transparent Colored Animated (Invert)", fill.shader.name);
        bar.fillDirection = UIProgressBar.FillDirection.TopToBottom;
        PlayerLoop.RunFrame();
        Assert.Equal("Unlit/Transparent Colored Animated", fill.shader.name);
    }

    [Fact]
    public void WidgetFitterKeepsTheAspectRatioOnEachAnchorPass()
    {
        var fitter = new GameObject("fitter").AddComponent<WidgetFitter>();
        fitter.width = 200;
        fitter.height = 100;
        fitter.OriginalSize = new Vector2(100, 50);
        fitter.WidgetToFit = new GameObject("fitted").AddComponent<UIWidget>();
        PlayerLoop.RunFrame();
        // The 200x100 box keeps the 2:1 original ratio, so the widget simply fills it.
        Assert.Equal((200, 100), (fitter.WidgetToFit.width, fitter.WidgetToFit.height));
        fitter.FitType = WidgetFitter.FitOptions.FitHeight;
        fitter.FitViaScale = true;
        fitter.height = 150;
        PlayerLoop.RunFrame();
        // With FitViaScale the widget stays at its 100x50 original size and is scaled instead:
        // fitting height 150 to 50 gives scale 3 on x and y.
        Assert.Equal((100, 50), (fitter.WidgetToFit.width, fitter.WidgetToFit.height));
        Assert.Equal(new Vector3(3, 3, 1), fitter.WidgetToFit.cachedTransform.localScale);
    }

    [Fact]
    public void HorizontalLayoutPlacesWidgetsByTheirPivotsAndSpacing()
    {
        var layout = new GameObject("row").AddComponent<WidgetHorizontalLayout>();
        layout.Spacing = new[] { 10, 20 };
        layout.List = new UIWidget[3];
        var pivots = new[] { UIWidget.Pivot.Left, UIWidget.Pivot.Center, UIWidget.Pivot.BottomRight };
        var widths = new[] { 100, 50, 30 };
        for (int i = 0; i < 3; i++)
        {
            layout.List[i] = new GameObject("w" + i).AddComponent<UIWidget>();
            layout.List[i].pivot = pivots[i];
            layout.List[i].width = widths[i];
        }
        PlayerLoop.RunFrame();
        // Widths 100, 50 and 30 plus spacings 10 and 20 total 210, centered from -105 to 105. The
        // left-pivot widget sits at -105. The centered one spans 5 to 55, so it sits at 30. The
        // right-pivot one ends at 105.
        Assert.Equal(new[] { -105f, 30f, 105f }, System.Array.ConvertAll(layout.List, w => w.transform.localPosition.x));
        layout.List[0].width = 40;
        PlayerLoop.RunFrame();
        // With the first width at 40 the total is 150: -75 left, then center 0, then right edge
        // 75.
        Assert.Equal(new[] { -75f, 0f, 75f }, System.Array.ConvertAll(layout.List, w => w.transform.localPosition.x));
    }

    [Fact]
    public void RenderTextureFillsOneOpaqueQuadWithItsUvRect()
    {
        var widget = new GameObject("rt").AddComponent<UIRenderTexture>();
        widget.width = 200;
        widget.height = 100;
        widget.alpha = 0.5f;
        widget.UVRect = new Rect(0.25f, 0, 0.5f, 1);
        widget.renderTexture = new Material(Shader.Find("Unlit/Texture")) { mainTexture = new Texture2D(64, 64) };
        var verts = new BetterList<Vector3>();
        var uvs = new BetterList<Vector2>();
        var cols = new BetterList<Color32>();
        widget.OnFill(verts, uvs, cols);
        // One quad from (-100,-50) to (100,50). The UVs span x from 0.25 to 0.75, and alpha 0.5 is
        // not applied, so colors stay fully opaque.
        Assert.Equal(4, verts.size);
        Assert.Equal(new Vector3(-100, -50, 0), verts[0]);
        Assert.Equal(new Vector3(100, 50, 0), verts[2]);
        Assert.Equal(new Vector3(0.75f, 0, 0), (Vector3)uvs[3]);
        Assert.Equal(255, cols[1].a);
    }

    [Fact]
    public void OrthoCameraSizeIsHalfTheViewportPixelHeightTimesScale()
    {
        var root = new GameObject("root");
        root.transform.localScale = new Vector3(1, 0.5f, 1);
        var go = new GameObject("camera");
        go.transform.SetParent(root.transform);
        var cam = go.AddComponent<Camera>();
        cam.rect = new Rect(0, 0.25f, 1, 0.5f);
        go.AddComponent<UIOrthoCamera>();
        PlayerLoop.RunFrame();
        Assert.True(cam.orthographic);
        // A viewport 0.5 of the screen high, halved for the ortho size, times the parent's y scale
        // of 0.5.
        Assert.Equal(Screen.height * 0.5f * 0.5f * 0.5f, cam.orthographicSize, 3);
    }

    [Fact]
    public void AnimationHelperSamplesOnlyVisibleFramesAndPingPongs()
    {
        var go = new GameObject("unit");
        var anim = go.AddComponent<Animation>();
        anim.AddClip(new AnimationClip { name = "idle", length = 0.91f, wrapMode = WrapMode.PingPong }, "idle");
        var body = new GameObject("body");
        body.transform.SetParent(go.transform);
        var helper = go.AddComponent<AnimationHelper>();
        helper.Init(anim, new[] { body.AddComponent<Renderer>() }, 7, false);
        body.SetActive(false);
        PlayerLoop.RunFrames(5);
        // While the only renderer is inactive the clip is not sampled, so time stays at 0.
        Assert.Equal(0, anim["idle"].time);
        body.SetActive(true);
        PlayerLoop.RunFrame();
        // The first visible frame moves time to 0.2.
        Assert.Equal(0.2f, anim["idle"].time, 3);
        PlayerLoop.RunFrames(22);
        // Past the clip end, PingPong folds time back: the expected value is twice the 0.91 length
        // minus the elapsed time, and each further frame lowers it by 1/30.
        Assert.Equal(1.82f - 28 / 30f, anim["idle"].time, 3);
        PlayerLoop.RunFrame();
        Assert.Equal(1.82f - 29 / 30f, anim["idle"].time, 3);
    }
}
