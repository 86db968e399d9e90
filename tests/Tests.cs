/*
 * Runs each hazard kind through Scene and checks StateFire at three times, the Animator state it
 * returns to, the sound count, and whether it stays active after tag touches around visibility
 * changes.
 */
using UnityEngine;
using Xunit;
using static Program;

public class Tests {

  [Theory]
  [InlineData(0, "idle", 0)]
  [InlineData(1, "fire", 2)]
  [InlineData(2, "fire2", 2)]
  public void FiresOnScreenGoesBackAndLeavesAtTheBoundary(int type, string back, int sounds) {
    var (source, item, fire) = Scene();
    fire.type = type;
    // Type 0 tests the item hazard, and other types set type on the fire hazard.
    MonoBehaviour hazard = type == 0 ? item : fire;
    Assert.Equal(new[] { 2, 0, 2 }, new[] { Step(hazard, 0.1f), Step(hazard, 2f), Step(hazard, 4.2f) });
    Assert.Equal(back, hazard.GetComponent<Animator>().state);
    Assert.Equal(sounds, source.played.Count);
    Assert.True(Touch(hazard, "Player"));
    hazard.gameObject.SendMessage("OnBecameInvisible");
    Assert.True(Touch(hazard, "Boundary"));
    Assert.Equal(0, Step(hazard, 9f));
    hazard.gameObject.SendMessage("OnBecameVisible");
    item.needRandomFire = fire.needRandomFire = false;
    Assert.Equal(0, Step(hazard, 9f));
    Assert.False(Touch(hazard, "Boundary"));
  }
}
