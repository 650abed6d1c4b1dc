#:project ../src/Scripts.csproj
#:property PublishAot=false
using UnityEngine;

GameObject player = new GameObject();
SpriteRenderer renderer = player.AddComponent<SpriteRenderer>();
ChangeSprite change = player.AddComponent<ChangeSprite>();
// The object is active, so AddComponent has already woken this component; these fields are set
// after its Awake and OnEnable ran.
change.setOfSprites = new Sprite[] { new Sprite { name = "walk" } };
change.sp = new Sprite { name = "stand" };
change.ChangeNextSprite();
Debug.Log("Next sprite: " + renderer.sprite.name);
change.Change();
Debug.Log("Fixed sprite: " + renderer.sprite.name);

player.AddComponent<SpriteOnOff>();
for(int i = 0; i < 4; i++){
	Time.Advance(0.5f);
	Debug.Log(Time.time + " s: " + (renderer.enabled ? "shown" : "hidden"));
}

new GameObject().AddComponent<DontDestroyOnLoad>();
new GameObject().AddComponent<DontDestroyOnLoad>();
Debug.Log(UnityEngine.Object.FindObjectsOfType<DontDestroyOnLoad>().Length + " kept");
