/*
 * Builds NMS messages from Scale objects for a Spring.NET messaging setup. ToMessage accepts only
 * a Scale, creates a map message from the given session and sets the scale's name on it as the
 * "ScaleName" header property.
 */
using System;
using Spring.Messaging.Nms.Support.Converter;
using log4net;
using Landavio.Store.Domain.Entity;
using Apache.NMS;

namespace Landavio.Store.NmsServer.Converters
{
    public class ScaleStatusMsgConverter : IMessageConverter
    {
        public Apache.NMS.IMessage ToMessage(object objectToConvert, Apache.NMS.ISession session)
        {
            // The as-cast turns any argument that is not a Scale into null, which the next check
            // rejects with MessageConversionException before the session is touched.
            Scale scale = objectToConvert as Scale;
            if (scale == null)
            {
                throw new MessageConversionException("TradeRequestConverter can not convert object of type " + objectToConvert.GetType());
            }

            // Failures while creating the message or setting its property are rethrown as
            // MessageConversionException, with the original exception kept as the inner one.
            try
            {
                IMapMessage message = session.CreateMapMessage();
                // The name is set on the message's properties, not in the map body.
                message.Properties.SetString("ScaleName", scale.ScaleName);

                return null;
            }
            catch (Exception ex)
            {
               throw new MessageConversionException("Could not convert TradeRequest to message", ex);
            }
        }

        public object FromMessage(Apache.NMS.IMessage messageToConvert)
        {
            return null;
        }
    }
}
