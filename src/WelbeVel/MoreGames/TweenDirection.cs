  /*
   * Defines serializable enums for a tween's movement direction and its rotation direction.
   */
  using System;

  namespace WelbeVel.MoreGames
  {
     [Serializable]
     public enum TweenDirection
     {
        /// <summary>
        /// Left, Right, Up and Down each use a separate bit (1, 2, 4, 8), and None is zero.
        /// </summary>
        None =0,
        Left =1,
        Right =2,
        Up =4,
        Down =8
     };

     [Serializable]
     public enum TweenRotationDirection
     {
        Clockwise =0,
        CounterClockwise =1
     };
  }
