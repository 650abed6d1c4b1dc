using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests {
	[Fact]
	public void ChangeSpriteShowsNextThenFixed(){
		GameObject go = new GameObject();
		SpriteRenderer renderer = go.AddComponent<SpriteRenderer>();
		ChangeSprite change = go.AddComponent<ChangeSprite>();
		Sprite[] sprites = { new Sprite(), new Sprite() };
		change.setOfSprites = sprites;
		change.sp = new Sprite();
		change.ChangeNextSprite();
		Assert.Same(sprites[0], renderer.sprite);
		// Each call moves on by one sprite and wraps past the end, giving index 0, then 1, then 0
		// again.
		change.ChangeNextSprite();
		Assert.Same(sprites[1], renderer.sprite);
		change.ChangeNextSprite();
		Assert.Same(sprites[0], renderer.sprite);
		change.Change();
		Assert.Same(change.sp, renderer.sprite);
	}

	[Fact]
	public void SpriteOnOffBlinksRendererAndImage(){
		GameObject go = new GameObject();
		SpriteRenderer renderer = go.AddComponent<SpriteRenderer>();
		go.AddComponent<SpriteOnOff>();
		GameObject ui = new GameObject();
		Image image = ui.AddComponent<Image>();
		ui.AddComponent<SpriteOnOff>();
		// Moving the clock 1.2 seconds and then 0.2 seconds more, both blinkers are expected
		// hidden first and shown after.
		Time.Advance(1.2f);
		Assert.False(renderer.enabled || image.enabled);
		Time.Advance(0.2f);
		Assert.True(renderer.enabled && image.enabled);
	}

	[Fact]
	public void SpriteOnOffOnClickRollsIntervalAndToggles(){
		GameObject go = new GameObject();
		// Deactivating first holds back Awake and OnEnable, so the fields set below are in place
		// when SetActive(true) wakes the component.
		go.SetActive(false);
		SpriteRenderer renderer = go.AddComponent<SpriteRenderer>();
		SpriteOnOff onOff = go.AddComponent<SpriteOnOff>();
		onOff.OnOffOnClick = true;
		onOff.onOffRandomly = true;
		onOff.minRange = 2;
		onOff.maxRange = 3;
		go.SetActive(true);
		Assert.InRange(onOff.onOffAfterTime, 2, 3);
		Assert.True(renderer.enabled);
		onOff.OnClickSpriteOnOff();
		Assert.False(renderer.enabled);
		onOff.OnClickSpriteOnOff();
		Assert.True(renderer.enabled);
	}

	[Fact]
	public void DontDestroyOnLoadKeepsOneCopy(){
		DontDestroyOnLoad first = new GameObject().AddComponent<DontDestroyOnLoad>();
		new GameObject().AddComponent<DontDestroyOnLoad>();
		Assert.Same(first, Assert.Single(Object.FindObjectsOfType<DontDestroyOnLoad>()));
	}
}
