/*
 * Checks small visual components after booting the game: a copied sprite animation played from an
 * atlas of named frames, floating text that rises and removes itself, and an animation-event
 * receiver that hides a card effect. AnimatedSprite builds a prefab holding an atlas with one
 * sprite per frame name, a UISprite on that atlas and a UISpriteAnimation, for NguiAnimObj to
 * copy.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EffectTests
{
    private static UISprite AnimatedSprite(params string[] frames)
    {
        GameObject go = Engine.CreatePrefab("Anim");
        UIAtlas atlas = go.AddComponent<UIAtlas>();
        foreach (string frame in frames)
        {
            atlas.spriteList.Add(new UIAtlas.Sprite { name = frame });
        }
        UISprite sprite = go.AddComponent<UISprite>();
        sprite.atlas = atlas;
        go.AddComponent<UISpriteAnimation>();
        return sprite;
    }

    [Fact]
    public void SpriteAnimationCopyPlaysTheAtlasFramesOnce()
    {
        Scenes.BootGame();
        GameObject parent = new GameObject("Parent");
        // The copy becomes the parent's first child, with scale 2 and position (5, 6, 0).
        NguiAnimObj anim = new NguiAnimObj(AnimatedSprite("boom_0", "boom_1", "boom_2"), parent.transform, new Vector3(2, 2, 1), new Vector3(5, 6, 0));
        UISprite copy = parent.transform.GetChild(0).GetComponent<UISprite>();

        Assert.True(anim.Play(false));
        Assert.Equal("boom_0", copy.spriteName);
        // Each 0.05 s frame advances one sprite, boom_0 to boom_2; playing once, it stops on the
        // frame after the last one.
        Engine.RunFrame(0.05f);
        Assert.Equal("boom_1", copy.spriteName);
        Engine.RunFrame(0.05f);
        Assert.Equal("boom_2", copy.spriteName);
        Assert.True(anim.isPlaying());
        Engine.RunFrame(0.05f);
        Assert.False(anim.isPlaying());

        // A multiple of 2 doubles the copy's scale of 2 to 4; a frame rate of 0 is rejected, and
        // an atlas with no frames cannot play even when looping.
        anim.SetScaleMultiple(2);
        Assert.Equal(4f, copy.transform.localScale.x);
        Assert.False(anim.setFrameRate(0));
        Assert.False(new NguiAnimObj(AnimatedSprite()).Play(true));
    }

    [Fact]
    public void FloatingTextRisesThenDestroysItself()
    {
        Scenes.BootGame();
        GameObject text = new GameObject("Damage");
        text.transform.position = new Vector3(10, 0, 0);
        TextBehaviour behaviour = text.AddComponent<TextBehaviour>();
        behaviour.LifeTime = 0.5f;
        behaviour.JumpHeight = 40;

        // The zero-length frame starts the text; halfway through its 0.5 s life it stands 20 up,
        // half the jump height of 40, and at the end it destroys itself.
        Engine.RunFrame(0);
        Engine.RunFrame(0.25f);
        Assert.Equal(20f, text.transform.position.y, 3);
        Engine.RunFrame(0.25f);
        Assert.Null(GameObject.Find("Damage"));
    }

    [Fact]
    public void AnimationEventHidesTheCardEffect()
    {
        Scenes.BootGame();
        GameObject effect = new GameObject("CardEffect");
        effect.AddComponent<HideCardEffect>();
        effect.SendMessage("HideEffect");
        Assert.False(effect.activeSelf);
    }
}
