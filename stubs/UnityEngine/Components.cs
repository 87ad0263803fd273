// Stand-in for the engine's TextMesh and Rigidbody2D. A body's velocity moves its transform each
// frame; a force changes the velocity over the frame (mass 1, no gravity).
namespace UnityEngine
{
	public class TextMesh : Component
	{
		public string text;
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		Vector2 force;

		public void AddForce(Vector2 force) { this.force = new Vector2(this.force.x + force.x, this.force.y + force.y); }

		internal void Step(float dt)
		{
			velocity = new Vector2(velocity.x + force.x * dt, velocity.y + force.y * dt);
			force = new Vector2(0, 0);
			transform.position = transform.position + new Vector3(velocity.x, velocity.y, 0) * dt;
		}
	}
}
