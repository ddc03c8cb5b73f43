using Xunit;
namespace JalmeFen.Tests { public class SmokeTests { [Fact] public void Builds() { Assert.True(true); } } }
